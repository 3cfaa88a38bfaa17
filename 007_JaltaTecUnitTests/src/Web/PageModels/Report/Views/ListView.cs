/*
 * Reads and drives the list layout of the calendar report. The day is set through the navigation
 * bar and read back from the day label as a number, and events are counted in the first displayed
 * left pane. A date's events are found through a class that encodes year, zero-based month and
 * day. AssertExpectedEventNamesByDate gathers the trimmed titles from that date's displayed day
 * container and compares them, in order, with the expected names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Report.Common;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class ListView : CalendarView
    {
        private ReportViewer reportViewer;

        public ListView(ReportViewer reportViewer) : base(reportViewer)
        {
            this.reportViewer = reportViewer;
        }

        public void SetDate(int date)
        {
            ClickOnLabelOfNavigationBar(date.ToString());
        }

        public int GetDate()
        {
            string dataLabel = ReportView.FindElement(By.ClassName("wijmo-wijev-daylabel")).Text;
            // Takes the first run of digits in the label, so "14 Tuesday" gives 14.
            return Convert.ToInt32(Regex.Match(dataLabel, @"\d+").Value);

        }

        public bool HasCorrectLabelDisplayed(DateTime date)
        {
            // The label must be the day number, a space and the weekday's enum name, for example
            // "5 Monday".
            return ReportView.FindElement(By.ClassName("wijmo-wijev-daylabel")).Text
                .Equals(string.Format($"{date.Day} {date.DayOfWeek}"));
        }

        public int GetTotalEventsOfMonth()
        {
            IWebElement daysNavigationBar = ReportView.FindElements(By.ClassName("wijmo-wijev-leftpane"))
                .First(i => i.Displayed);
            return daysNavigationBar.FindElements(By.ClassName("wijmo-wijev-agenda-event")).ToArray().Length;
        }


        public void ClickOnEventOfDate(DateTime date, int index = 0)
        {
            // The month is written zero-based, so day 3 of month 5 gives a class ending in _4_3;
            // index picks among that date's events in the details pane.
            IWebElement eventElement = ReportView.FindElements(By.CssSelector(
                    $".wijmo-wijev-list-details .wijmo-wijev-agenda-event.wijmo-wijev-date_{date.Year}_{date.Month - 1}_{date.Day}"))
                [index];
            eventElement.Click();
        }

        public void AssertExpectedEventNamesByDate(DateTime date, string[] expectedEvents)
        {
            string[] eventNamesList = BuildEventNamesListByDate(date).ToArray();
            // SequenceEqual needs the same names in the same order and count.
            if (!eventNamesList.SequenceEqual(expectedEvents))
            {
                throw new FrameworkAssertion($"Fail: Expected events are not matching for date: {date.ToShortDateString()}," +
                                             $"Expected values :{string.Join(",", expectedEvents)} Getting : {string.Join(",", eventNamesList)}");
            }
        }

        private IWebElement GetEventsContainerByDate(DateTime date)
        {
            // Only a displayed container counts; when none is found the method throws instead of
            // returning null.
            IWebElement eventsContainer = ReportView.FindElementsSafe(By.CssSelector(
                $".wijmo-wijev-agenda-day-container.wijmo-wijev-date_{date.Year}_{date.Month - 1}_{date.Day}")).FirstOrDefault(element => element.Displayed);
            if (eventsContainer == null)
            {
                throw new FrameworkAssertion($"Fail: No event container found for date:{date.ToShortDateString()}");
            }

            return eventsContainer;
        }

        private string GetEventTitle(IWebElement eventElement)
        {
            return eventElement.FindElementSafe(By.ClassName("wijmo-wijev-agenda-event-title")).Text.Trim();
        }

        private List<string> BuildEventNamesListByDate(DateTime date)
        {
            IWebElement[] eventsList = GetEventsContainerByDate(date).FindElementsSafe(By.ClassName("wijmo-wijev-agenda-event")).ToArray();
            List<string> eventNamesList = new List<string>();
            foreach (IWebElement eventElement in eventsList)
            {
                eventNamesList.Add(GetEventTitle(eventElement));
            }
            return eventNamesList;
        }
    }
}
