/*
 * Drives a datepicker element with ui-datepicker class names to read and set a date. Value
 * combines the Year, Month and Day properties. Its setter assigns them in that order, so the day
 * is clicked within the month and year already shown. The month is read by parsing the first three
 * letters of the month header. The year is chosen by paging through year-range views until the
 * target year falls inside one.
 */
using System;
using System.Collections.Generic;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using System.Globalization;
using JaltaTec.UnitTests.Web.Extenders;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels;

public class Calendar: BasePage
{
    private IWebElement calendar;
    public Calendar(RemoteWebDriver driver, IWebElement calendarElement): base(driver)
    {
        calendar = calendarElement;
    }
    public DateTime Value
    {
        get{
            return new DateTime(Year, Month, Day);
        }
        // The order matters: year first, then month, then the day is picked from the grid of that
        // month.
        set{
            Year = value.Year;
            Month = value.Month;
            Day = value.Day;
        }
    }

    public int Month { 
        get{
            int month = 1;
            // month stays 1 if the delegate never assigns it. For example, the header "September"
            // becomes "Sep", which parses to 9 under the invariant culture.
            DoSafeFromStaling(() =>
            {
                month = DateTime.ParseExact(
                    GetMonth()?.Text.Substring(0, 3),
                    "MMM",
                    CultureInfo.InvariantCulture).Month;
            });
            return month;
        } 
        set{
            var monthSelectinputElement = calendar.FindElementSafe(By.ClassName("CalenderMonth"));
            // When no CalenderMonth element is present, the month header is clicked first so that
            // the data-month cell can then be found.
            if(monthSelectinputElement == null)
            {
                GetMonth().Click();
            }
            calendar.FindElement(By.CssSelector($"[data-month='{value}']")).Click();
        }
    }
    public int Year  {
        get{
            return int.Parse(GetYear()?.Text);
        }
        set{
            // Setting the year already shown does nothing; any other year goes through SelectYear.
            if(value == int.Parse(GetYear()?.Text)){}
            else
                SelectYear(value);
        }
    }

    public int Day {
        get{
            return int.Parse(calendar.FindElement(By.ClassName("ui-datepicker-current-day")).Text);
        }
        set{
            SelectDay(value);
        }
    }

    private IWebElement GetYear(){
        return calendar?.FindElement(By.ClassName("ui-datepicker-year"));
    }

    private IWebElement GetMonth(){
        return calendar?.FindElement(By.ClassName("ui-datepicker-month"));
    }

    private void SelectYear(int yearToSelect)
    {
        // The year header is clicked twice before the range is read; GetYearRange expects header
        // text of the form "lower-upper".
        for(int i =0;i<2;i++){
            GetYear().Click();
        }
        var yearRangeLower = 0;
        var yearRangeUpper = 0;

        // On the first pass both bounds are 0, so the loop only reads the range. Later passes page
        // back or forward. For example, with the range 2010-2019 and a target of 2023, it clicks
        // next, reads 2020-2029, exits, and then clicks data-year 2023.
        do{
            if(yearRangeLower != 0 && yearRangeUpper != 0){
                if(yearToSelect < yearRangeLower){
                    ClickPrevOnCalendar();
                }
                if(yearToSelect > yearRangeUpper){
                    ClickNextOnCalendar();
                }
            }

            var refreshedRange = GetYearRange();

            if(refreshedRange.ContainsKey("lowerRange")){
                yearRangeLower = refreshedRange["lowerRange"];
                yearRangeUpper = refreshedRange["upperRange"];
            }
        }while(!(yearToSelect >= yearRangeLower && yearToSelect <= yearRangeUpper) || yearRangeLower ==0);
        calendar.FindElement(By.CssSelector($"[data-year='{yearToSelect}']")).Click();
    }
    private void SelectDay(int date)
    {

        // Only cells of the shown month are searched, so a trailing 30 from the neighbouring month
        // is not picked. If no cell matches, nothing is clicked.
        var dateElements = calendar.FindElements(By.CssSelector("td:not(.ui-datepicker-other-month)"));
        var dateToSelect = dateElements.FirstOrDefault(x => x.Text == date.ToString());
        if(dateToSelect != null){
            dateToSelect.Click();
        }
    }
    private void ClickPrevOnCalendar()
    {
        calendar.FindElement(By.ClassName("ui-datepicker-prev")).Click();
    }
    private void ClickNextOnCalendar()
    {
        calendar.FindElement(By.ClassName("ui-datepicker-next")).Click();
    }
    private Dictionary<string, int> GetYearRange()
    {
        var yearRange = new Dictionary<string, int>();
        var yearAsText = GetYear()?.Text.Split('-');

        // Only text that splits into exactly two parts on '-' fills the dictionary. An empty
        // result keeps SelectYear's bounds unchanged.
        if(yearAsText.Length == 2)
        {
            yearRange.Add("lowerRange", int.Parse(yearAsText[0]));
            yearRange.Add("upperRange", int.Parse(yearAsText[1]));
        }
        return yearRange;
    }
    public string CurrentMonth { get => GetMonth().Text;}
    public string GetShortMonthName(int monthNumber)
    {
        // Opens the month picker so that the data-month cell for monthNumber can be read.
        GetMonth().Click();
        return calendar.FindElementSafe(By.CssSelector($"[data-month='{monthNumber}']")).Text;
    }
    public string GetShortDayName(int dayIndex) => dayHeaders[dayIndex].Text;

    public string GetDayTitle(int dayIndex) => dayHeaders[dayIndex].GetAttribute("title");

    /// <summary>
    /// The headers are queried again on every access, and dayIndex indexes the th span elements in
    /// document order.
    /// </summary>
    private IWebElement[] dayHeaders => calendar.FindElementsSafe(By.CssSelector("th span")).ToArray();

}
