/*
 * Page model for the day page of the calendar report view, built on CalendarView. It changes the
 * day through the navigation bar or the date picker, reads the day number and header text from
 * wijmo-wijev elements, and checks the agenda list items for that day. The event checks poll for
 * up to 10 seconds and throw Exception with expected and actual values if the last poll did not
 * match.
 */
using OpenQA.Selenium;
using System;
using System.Globalization;
using JaltaTec.UnitTests.Web.Extenders;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class DayView : CalendarView
    {
        private readonly Report.ReportViewer reportViewer;

        public DayView(Report.ReportViewer reportViewer) : base(reportViewer)
        {
            this.reportViewer = reportViewer;
        }

        public void SetDate(int date)
        {
            // The day number is passed as text to the navigation bar click, e.g. 5 becomes "5".
            ClickOnLabelOfNavigationBar(date.ToString());
        }

        public int GetDate()
        {
            // Convert.ToInt32 throws FormatException if the label text is not a number.
            return Convert.ToInt32(ReportView.FindElement(By.ClassName("wijmo-wijev-monthday-label")).Text);
        }

        public bool HasCorrectHeaderDisplayed(int date, string day, string monthName, int year)
        {
            // Builds "{date} {Day}, {Month} {date} {year}" with day and month title-cased in the
            // current culture, e.g. 5, "monday", "june", Y gives "5 Monday, June 5 Y", and
            // compares it with the header text after turning \r\n into spaces.
            var expectedDate = $"{date} {CultureInfo.CurrentCulture.TextInfo.ToTitleCase(day)}, {CultureInfo.CurrentCulture.TextInfo.ToTitleCase(monthName)} {date} {year}";
            return (ReportView.FindElement(By.ClassName("wijmo-wijev-monthday-container")).Text.Replace("\r\n", " ")
                .Equals(expectedDate));
        }

        public void SelectDateFromCalendar(int date)
        {
                // Clicks the first selectable calendar day whose text equals the number; First
                // throws InvalidOperationException if no such day is selectable.
                ReportView.FindElements(By.ClassName("wijmo-wijcalendar-day-selectable"))
                    .ToArray()
                    .First(i => i.Text.Equals(date.ToString()))
                    .Click();
        }

        private IWebElement[] AllEventsOnDate
             => ReportView.FindElementsSafe(By.CssSelector(".wijmo-wijev-agenda-list li")).ToArray();
        public int TotalEventsOnDate => AllEventsOnDate.Length;

        public void AssertTotalNumberOfEventsOnDate(int numberOfEvents, string failMessage)
        {
            var result = false;
            // The assignment inside the lambda keeps the result of the last poll, which decides
            // whether to throw; the count in the message is read again.
            WaitUntil(() => { return result = (TotalEventsOnDate.Equals(numberOfEvents)); },
                TimeSpan.FromSeconds(10));
            if (!result)
                throw new Exception($"{failMessage} expected '{numberOfEvents}' getting '{TotalEventsOnDate}'");
        }

        public void AssertEventsTitle(string[] eventTitles, string failMessage)
        {
            var result = false;
            string[] actualeventTitles = null;
            WaitUntil(() =>
            {
                // Titles are collected in list order, so the expected array must match both order
                // and count.
                var Eventtitles = AllEventsOnDate.Select(t => t.FindElementSafe(By.ClassName("wijmo-wijev-agenda-event-title"))).ToArray();
                actualeventTitles = Eventtitles.Select(t => t.Text).ToArray();
                return result = (actualeventTitles.SequenceEqual(eventTitles));
            },
                     TimeSpan.FromSeconds(10));
            if (!result)
                throw new Exception($"{ failMessage} expected '{string.Join(", ",eventTitles)}' getting '{string.Join(", ", actualeventTitles)}'");
        }
    }
}
