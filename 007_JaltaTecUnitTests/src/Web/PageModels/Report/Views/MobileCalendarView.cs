/*
 * Page model for the calendar mode of the mobile report viewer, reading the title bar,
 * previous/next buttons, day cells and the event list under the view root that the base class
 * holds. Day lookups go through GetDates, which drops inactive-marked cells, and GetDate, which
 * matches a cell by the text of its cal-cell child, so SelectDate and EventCountOnDate share one
 * lookup. Each Assert method passes WaitUntil a lambda that stores its latest check in a local,
 * then throws with the caller's message if that last check was false. Event queries work on the
 * first day-report container that is displayed.
 */
using System;
using System.Linq;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class MobileCalendarView : MobileBaseReportView
    {
        private const string CSS_SELECTOR = ".calander-mode";

        public MobileCalendarView(MobileReportViewer mobileReportViewer) : base(mobileReportViewer, CSS_SELECTOR)
        {
        }

        /// <summary>
        /// Looked up again on every access, so Title and PreviousButton read the current page
        /// rather than a stored element.
        /// </summary>
        private IWebElement TitleBar => ReportView.FindElementSafe(By.ClassName("calender-title"));

        public string Title => TitleBar.Text;

        public void AssertTitle(string expectedTitle, string failMessege, int timeout = 5)
        {
            var result = false;
            // The lambda reassigns result each time it runs, so after the wait result holds the
            // last check; the exception message reads Title again, which can differ from the value
            // just compared.
            WaitUntil(() => result = Title.Equals(expectedTitle), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new Exception($"{failMessege}, Expected title as {expectedTitle} but getting {Title}");
        }

        private IWebElement PreviousButton => TitleBar.FindElementSafe(By.ClassName("previous-date"));

        /// <summary>
        /// Unlike PreviousButton, this is searched across the whole report view, not only inside
        /// the title bar.
        /// </summary>
        private IWebElement NextButton => ReportView.FindElementSafe(By.ClassName("next-date"));

        public void ClickOnPreviousButton()
        {
            PreviousButton.Click();
        }

        public void ClickOnNextButton()
        {
            NextButton.Click();
        }

        private IWebElement[] GetDates()
        {
            var dates = ReportView.FindElementsSafe(By.ClassName("calender-day-cell"));
            // Cells that HasChild reports as containing an inactive-marked element are removed, so
            // only the remaining cells can be matched by day number.
            return dates.Where(i => !i.HasChild(By.ClassName("calender-cell-incative"))).ToArray();
        }

        private IWebElement GetDate(int date)
        {
            // Exact string match on date.ToString(): SelectDate(5) matches a cell reading "5" but
            // not "05", and the first match in page order wins.
            return GetDates()
                .FirstOrDefault(i=> i.FindElementSafe(By.ClassName("cal-cell")).Text.Equals(date.ToString()));
        }

        public void SelectDate(int date)
        {
            GetDate(date).Click();
        }

        public string GetActiveDate()
        {
            // The active date is the first remaining day cell that holds an active-date element,
            // and the text returned is that element's own text.
            var selectedDate = GetDates().FirstOrDefault(i => i.FindElementSafe(By.ClassName("active-date")) != null);
            return selectedDate.FindElementSafe(By.ClassName("active-date")).Text;
        }

        public void AssertActiveDate(int activeDate, string failMessege, int timeout = 5)
        {
            var result = false;
            // Compared as strings, so an expected active date of 7 is checked against the text
            // "7".
            WaitUntil(() => result = GetActiveDate().Equals(activeDate.ToString()), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new Exception($"{failMessege}, Expected active date as {activeDate} but getting {GetActiveDate()}");
        }

        public int EventCountOnDate(int date)
        {
            var count = GetDate(date)
                .FindElementSafe(By.ClassName("calender-items-count"))
                .GetAttribute("data-item-count");
            // Convert.ToInt32 turns a null attribute into 0 and throws FormatException on
            // non-numeric text.
            return Convert.ToInt32(count);
        }

        public void AssertEventCountOnDate(int date, int count, string failMessege, int timeout = 5)
        {
            var result = false;
            WaitUntil(() => result = EventCountOnDate(date).Equals(count), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new Exception($"{failMessege}, Expected event count as {count} but getting {EventCountOnDate(date)}");
        }

        private IWebElement GetEventsContainer()
        {
            // Several day-report containers can exist; only the first one currently displayed is
            // used.
            return ReportView.FindElementsSafe(By.ClassName("calender-day-report"))
                .FirstOrDefault(i=>i.Displayed);
        }

        public bool IsEventContainerDisplayed(int timeout = 5)
        {
            var result = false;
            WaitUntil(() => result = GetEventsContainer() != null, TimeSpan.FromSeconds(timeout));
            return result;
        }

        private IWebElement[] GetAllEvents()
        {
            // Only displayed list items under .calender-text-report count as events.
            return GetEventsContainer().FindElementsSafe(By.CssSelector(".calender-text-report li")).Where(i=> i.Displayed).ToArray();
        }

        public void AssertCountOfEventDisplayed(int count, string failMessege, int timeout = 5)
        {
            var result = false;
            WaitUntil(() => result= GetAllEvents().Count().Equals(count), TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new Exception($"{failMessege}, Expected count event displayed as {count} but getting {GetAllEvents().Count()}");
        }

        private IWebElement GetEventContainingText(string text)
        {
            // Substring match, so "Meet" finds an event reading "Team Meeting"; the first such
            // event wins.
            return GetAllEvents().FirstOrDefault(i => i.Text.Contains(text));
        }

        public bool HasEventContainingText(string text, int timeout = 5)
        {
            var result = false;
            WaitUntil(() => result = GetEventContainingText(text) != null, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public void ClickOnEventContainingText(string text)
        {
            GetEventContainingText(text).Click();
        }
    }
}
