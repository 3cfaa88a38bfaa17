/*
 * Reads the week layout of a calendar report for Selenium tests. Day columns and day header
 * columns are paired through the digits in their class attributes, so the day names of working
 * days can be found. The header checks take the start and end day from the digits in the first and
 * last header columns. They compare those days, and a month name or a month range, with the active
 * week label of the navigation bar and the header title. Month names are resolved through the
 * current culture.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.Report.Views
{
    public class WeekView : CalendarView
    {
        private Report.ReportViewer reportViewer;
        public WeekView(Report.ReportViewer reportViewer) : base(reportViewer)
        {
            this.reportViewer = reportViewer;
        }

        public List<string> GetWorkingDays()
        {
            List<string> workingDaysOfWeek = new List<string>();
            List<string> workingDate = new List<string>();

            // A day column counts as a working day when it contains at least one cv-working-minute
            // element.
            var workingDays = ReportView.FindElements(By.ClassName("wijmo-wijev-daycolumn")).Where(i => i.FindElementSafe(By.ClassName("cv-working-minute"))!=null).ToArray();
            var totalWeekDays= ReportView.FindElements(By.ClassName("wijmo-wijev-dayheadercolumn")).ToArray();

            for(int i=0;i< workingDays.Length; i++)
            {
            // The key is all digit characters of the class attribute joined in order; a class
            // whose digits are 2 and 5 gives "25".
            workingDate.Add(string.Join("", workingDays[i].GetAttribute("class").ToCharArray().Where(Char.IsDigit)));
            }
            for(int j=0;j<workingDate.Count();j++)
            {
            // Finds the header column with the same digit key. First throws
            // InvalidOperationException if none matches. Digits are then stripped from the header
            // text, which leaves the day name.
            string filteredElement = totalWeekDays.Where(i => string.Join("", i.GetAttribute("class").ToCharArray().Where(Char.IsDigit)).Equals(workingDate[j])).First().Text;
            workingDaysOfWeek.Add(System.Text.RegularExpressions.Regex.Replace(filteredElement, @"\d", "").Trim());
            }
            return workingDaysOfWeek;
        }

        private int GetMonthNumberFromMonthAbbreviation(string mmm)
        {
            string[] arrayOfAbbreviateMonths = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedMonthNames;
            // Returns 1–12 by position in the culture's abbreviation list, or 0 when the name is
            // not found.
            int monthNumber = Array.IndexOf(arrayOfAbbreviateMonths, mmm) + 1;
            return monthNumber;
        }

        #region WeekView Header Label
        private string HeaderLabel
        {
            get { return ReportView.FindElement(By.ClassName("wijmo-wijev-header-title")).Text; }
        }

        private IWebElement[] TotalDaysOnHeader
        {
            get { return ReportView.FindElements(By.ClassName("wijmo-wijev-dayheadercolumn")).ToArray(); }
        }

        private IWebElement SelectedWeek
        {
            get { return GetNavigationBar.FindElement(By.ClassName("ui-state-active")); }
        }

        private string StartingDateOfSelectedWeek()
        {
            string startingDate = null;
            // Concatenates every digit of the first header column's text, so text holding "12"
            // gives "12". Text without digits gives null.
            string date = TotalDaysOnHeader.First().Text;
            for (int i = 0; i < date.Length; i++)
            {
                char character = date[i];
                if (Char.IsNumber(character))
                    startingDate += character.ToString();
            }
            return startingDate;
        }

        private string EndingDateOfSelectedWeek()
        {
            string endingDate = null;
            string date = TotalDaysOnHeader.Last().Text;
            for (int i = 0; i < date.Length; i++)
            {
                char character = date[i];
                if (Char.IsNumber(character))
                    endingDate += character.ToString();
            }
            return endingDate;
        }

        public bool HasCorrectDaysOnHeaderDisplayed()
        {
            // Takes two characters at index 4 and two at index 7 of the active week label and
            // drops a leading zero, so "05" becomes "5". This lets them compare with the digits
            // taken from the header columns.
            var getFirstDayFromHeader = SelectedWeek.Text.Substring(4, 2);
            getFirstDayFromHeader = (getFirstDayFromHeader.Substring(0, 1) == "0") ? getFirstDayFromHeader.Substring(1, 1) : getFirstDayFromHeader;
            var getLastDayFromHeader = SelectedWeek.Text.Substring(7, 2);
            getLastDayFromHeader = (getLastDayFromHeader.Substring(0, 1)) == "0" ? getLastDayFromHeader.Substring(1, 1) : getLastDayFromHeader;
            return StartingDateOfSelectedWeek().Equals(getFirstDayFromHeader) && EndingDateOfSelectedWeek().Equals(getLastDayFromHeader);
        }

        public bool HasCorrectLabelOnHeaderDisplayed()
        {
            string monthNameAbbreviatedFromHeader = null;
            string expectedHeaderLabel = null;
            int monthNumberFromAbbreviation;
            string headerSpaceTitle = SelectedWeek.Text;
            for (int i = 0; i < headerSpaceTitle.Length; i++)
            {
                char character = headerSpaceTitle[i];
                // Every letter in the active week label is collected and treated as one month
                // abbreviation.
                if (Char.IsLetter(character))
                {
                    monthNameAbbreviatedFromHeader += character.ToString();
                }
            }
            monthNumberFromAbbreviation = GetMonthNumberFromMonthAbbreviation(monthNameAbbreviatedFromHeader);
            // A last day below 7 is taken as a week that runs into the next month. The label then
            // expects the form "Month - NextMonth". The % 12 + 1 wraps month 12 to 1.
            if (int.Parse(EndingDateOfSelectedWeek().ToString()) < 7)
                expectedHeaderLabel = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(monthNumberFromAbbreviation) + " - " + CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(monthNumberFromAbbreviation % 12 + 1);
            else
                expectedHeaderLabel = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(monthNumberFromAbbreviation) ?? "";
            // Contains is used, so the header title may hold more text, such as a year, around the
            // expected month names.
            return HeaderLabel.Contains(expectedHeaderLabel);
        } 
        #endregion
    }
}
