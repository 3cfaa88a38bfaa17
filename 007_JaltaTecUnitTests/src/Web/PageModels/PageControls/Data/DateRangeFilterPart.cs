/*
 * Wraps a date-range filter part for UI tests and adds assertions that check dates against
 * calendar periods. The constructor caches the filter container and its combobox element, and
 * ComboBox wraps that cached element in a new page element on every read. StringToDateTime turns
 * date strings into DateTime values using Culture. The period assertions compare those values with
 * currentDateTime, which is fixed when the part is built. Each assertion throws an Exception
 * naming the first date outside the period, and returns quietly when every date fits, including
 * for an empty array.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;


namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Data
{
    public class DateRangeFilterPart : BaseSilverPart
    {
        IWebElement dateRangeFilter;
        IWebElement filterCombobox;
        BasePage basePage;
        /// <summary>
        /// Virtual, so a derived part can parse in another culture. StringToDateTime builds a new
        /// CultureInfo from it on each call.
        /// </summary>
        public virtual string Culture { get { return "en-US"; } }
        public ComboBoxPageElement ComboBox { get { return new ComboBoxPageElement(basePage, filterCombobox); } }

        /// <summary>
        /// Captured once at construction. Every "this" or "last" period is measured from this
        /// instant, so a part kept past midnight or a month end still uses the earlier date.
        /// </summary>
        DateTime currentDateTime = DateTime.Now;

        public DateRangeFilterPart(BasePage page, string componentId)
            : base(page, componentId)
        {
            basePage = page;

            dateRangeFilter = this.FindElementByCss( SilverPartLayoutElement, ".dp-daterange-filter",true);
            filterCombobox = this.FindElementByCss(dateRangeFilter, ".dRComboBox", true);
        }

        /// <summary>
        /// startOfWeek = C# platform default
        /// </summary>
        DateTime GetFirstDayOfWeek()
        {
            // Steps back one day at a time until it reaches Sunday, keeping the time of day. From
            // a Wednesday it takes three steps; on a Sunday it returns currentDateTime unchanged.
            DateTime date = currentDateTime;
            while (date.DayOfWeek != DayOfWeek.Sunday)
            {
                date = date.Subtract(new TimeSpan(1, 0, 0, 0));
            }

            return date;  // startOfWeek = C# platform default
        }

        public void AssertDatesInThisWeek(DateTime[] dateTime)
        {
            // This week runs from that Sunday to the Saturday six days later. Comparing .Date
            // values ignores the time of day on both sides.
            DateTime lastDayOfWeek = GetFirstDayOfWeek().AddDays(6);
            foreach (DateTime item in dateTime)
            {
                if (!(item.Date >= GetFirstDayOfWeek().Date && item.Date <= lastDayOfWeek.Date))
                {
                    throw new Exception("Given dateTime " + item + " does not comes in this week.");
                }
            }
        }

        public void AssertDatesInLastWeek(DateTime[] dateTime)
        {
            // Last week ends on the Saturday before this week's Sunday and starts six days
            // earlier. If this Sunday is the 10th, last week runs from the 3rd to the 9th.
            DateTime lastDayOfWeek = GetFirstDayOfWeek().AddDays(-1);
            DateTime firstDayofWeek = lastDayOfWeek.AddDays(-6);
            foreach (DateTime item in dateTime)
            {
                if (!(item.Date >= firstDayofWeek.Date && item.Date <= lastDayOfWeek.Date))
                {
                    throw new Exception("Given dateTime " + item + " does not comes in last week.");
                }
            }
        }

        /// <summary>
        /// Only Month is tested, so dates from any year pass. The default branch handles Fourth,
        /// and any other enum value, as months 10 to 12.
        /// </summary>
        public void AssertDatesInQuarter(DateTime[] dateTime, MonthQuarter quarter)
        {
            switch (quarter)
            {
                case MonthQuarter.First:
                    foreach (DateTime item in dateTime)
                    {
                        if (!(item.Month >= 1 && item.Month <= 3))
                        {
                            throw new Exception("Given dateTime " + item + " does not comes in first quarter.");
                        }
                    }
                    break;
                case MonthQuarter.Second:
                    foreach (DateTime item in dateTime)
                    {
                        if (!(item.Month >= 4 && item.Month <= 6))
                        {
                            throw new Exception("Given dateTime " + item + " does not comes in second quarter.");
                        }
                    }
                    break;
                case MonthQuarter.Third:
                    foreach (DateTime item in dateTime)
                    {
                        if (!(item.Month >= 7 && item.Month <= 9))
                        {
                            throw new Exception("Given dateTime " + item + " does not comes in third quarter.");
                        }
                    }
                    break;
                default:
                    foreach (DateTime item in dateTime)
                    {
                        if (!(item.Month >= 10 && item.Month <= 12))
                        {
                            throw new Exception("Given dateTime " + item + " does not comes in fourth quarter.");
                        }
                    }
                    break;
            }
        }

        public void AssertDatesInThisQuarter(DateTime[] dateTime)
        {
            // Picks the quarter that holds currentDateTime's month; for example, month 8 selects
            // Third (months 7 to 9).
            if (currentDateTime.Month >= 1 && currentDateTime.Month <= 3)
                AssertDatesInQuarter(dateTime, MonthQuarter.First);
            else if (currentDateTime.Month >= 4 && currentDateTime.Month <= 6)
                AssertDatesInQuarter(dateTime, MonthQuarter.Second);
            else if (currentDateTime.Month >= 7 && currentDateTime.Month <= 9)
                AssertDatesInQuarter(dateTime, MonthQuarter.Third);
            else
                AssertDatesInQuarter(dateTime, MonthQuarter.Fourth);
        }

        public void AssertDateInLastQuarter(DateTime[] dateTime)
        {
            // Picks the quarter before the current one and wraps from First to Fourth. In
            // February, every date must fall in months 10 to 12.
            if (currentDateTime.Month >= 1 && currentDateTime.Month <= 3)
                AssertDatesInQuarter(dateTime, MonthQuarter.Fourth);
            else if (currentDateTime.Month >= 4 && currentDateTime.Month <= 6)
                AssertDatesInQuarter(dateTime, MonthQuarter.First);
            else if (currentDateTime.Month >= 7 && currentDateTime.Month <= 9)
                AssertDatesInQuarter(dateTime, MonthQuarter.Second);
            else
                AssertDatesInQuarter(dateTime, MonthQuarter.Third);
        }

        public void AssertDatesInThisYear(DateTime[] dateTime)
        {
            foreach (DateTime item in dateTime)
            {
                if (!(item.Year == currentDateTime.Year))
                {
                    throw new Exception("Given dateTime " + item + " does not comes in this year " + currentDateTime.Year);
                }
            }
        }

        public void AssertDatesInLastYear(DateTime[] dateTime)
        {
            // AddYears(-1) from currentDateTime. Only Year is compared, so any day of that year
            // passes.
            DateTime lastYear = currentDateTime.AddYears(-1);
            foreach (DateTime item in dateTime)
            {
                if (!(item.Year == lastYear.Year))
                {
                    throw new Exception("Given dateTime " + item + " does not comes in last year " + lastYear.Year);
                }
            }
        }

        public void AssertDatesInThisMonth(DateTime[] dateTime)
        {
            foreach (DateTime item in dateTime)
            {
                // Compares the Month number alone against the captured month.
                if (!(item.Month == currentDateTime.Month))
                {
                    throw new Exception("Given dateTime " + item + " does not comes in this month " + currentDateTime.Month);
                }
            }
        }

        public void AssertDatesInLastMonth(DateTime[] dateTime)
        {
            // AddMonths(-1) wraps across the year boundary, so in January lastMonth.Month is 12.
            DateTime lastMonth = currentDateTime.AddMonths(-1);
            foreach (DateTime item in dateTime)
            {
                if (!(item.Month == lastMonth.Month))
                {
                    throw new Exception("Given dateTime " + item + " does not comes in last month " + lastMonth.Month);
                }
            }
        }

        public DateTime[] StringToDateTime(string[] datetime)
        {
            List<DateTime> newDateTime = new List<DateTime>();
            foreach (string item in datetime)
            {
                DateTime dateTime;
                // The TryParse result is ignored. A string that cannot be parsed adds
                // DateTime.MinValue, so the output keeps one entry per input, in the same order.
                DateTime.TryParse(item, new CultureInfo(Culture), DateTimeStyles.None, out dateTime);
                newDateTime.Add(dateTime);
            }
            return newDateTime.ToArray();
        }

        /// <summary>
        /// Finds the date input and the picker div below the part's layout element on each call,
        /// then passes both, with the page, to a new DateControl.
        /// </summary>
        public DateControl DatePicker()
        {
            var dateinput = WebTestsHelper.GetWaitableDriver(_driver, 60).GetElementByCssSelector(SilverPartLayoutElement, ".datepicker-input:visible",true);
            var datePicker = WebTestsHelper.GetWaitableDriver(_driver, 60).GetElementByCssSelector(SilverPartLayoutElement, ".dRDatePickerDiv:visible",true);
            return new DateControl(basePage, dateinput, datePicker);
        }

        IWebElement GetNumberOfDaysTextbox()
        {
            return WebTestsHelper.GetWaitableDriver(_driver, 60).GetElementByCssSelector(SilverPartLayoutElement, ".dRNumberOfDaysDiv input:visible",true);
        }

        /// <summary>
        /// Every access finds the textbox again. The setter clears the box before typing, so the
        /// new value replaces the old text instead of being appended to it.
        /// </summary>
        public string ForCustomDays
        {
            get { return GetNumberOfDaysTextbox().GetAttribute("value"); }
            set {
                GetNumberOfDaysTextbox().Clear();
                GetNumberOfDaysTextbox().SendKeys(value);
            }
        }

        public string FromDateLabelText { get { return SilverPartLayoutElement.FindElementSafe(By.ClassName("fromDateText")).Text; } }

        public string NumberOfDaysLabelText { get { return SilverPartLayoutElement.FindElementSafe(By.ClassName("numberOfDaysText")).Text; } }

        public void AssertContainerStyle(string css, string cssValue, string message)
        {
            this.AssertCssValue(dateRangeFilter,css, cssValue,message);
        }

        public void AssertInputTextboxStyle(string css, string cssValue, string message)
        {
            // The target is the combobox's text box, reached through a fresh ComboBoxPageElement
            // built from the cached combobox element.
            this.AssertCssValue(ComboBox.TextBox, css, cssValue, message);
        }
    }
}
