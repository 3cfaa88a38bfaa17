/*
 * Wraps a Calendar control built on the field's hasDatepicker element and exposes its value with
 * the time of day dropped. HasDate polls for up to 15 seconds until the shown date matches.
 * Isloaded polls for up to 5 seconds until the datepicker title is displayed.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class CalendarEditor : BaseEditor
    {
        Calendar calendar;
        IWebElement calendarElemnet;
        public CalendarEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public override void Initialize()
        {
            calendarElemnet = FieldContainer.FindElement(By.ClassName("hasDatepicker"));
            calendar = new Calendar(_driver, calendarElemnet);
        }

        public DateTime Value
        {
            set
            {
                calendar.Value = value;
            }
            get
            {
                // Rebuilt from year, month and day, so a value of 10:30 on a date reads back as
                // midnight of that date.
                return new DateTime(calendar.Value.Year, calendar.Value.Month, calendar.Value.Day);
            }
        }

        public bool HasDate(DateTime expectedDate)
        {
            bool hasDate = false;
            WaitUntil(() =>
            {
                //comparing date by ignoring time
                expectedDate = new DateTime(expectedDate.Year, expectedDate.Month, expectedDate.Day);
                hasDate = expectedDate == Value;
                return hasDate;
            },
            TimeSpan.FromSeconds(15));

            return hasDate;
        }

        public bool Isloaded()
        {
            bool isLoaded = false;
            WaitUntil(() =>
            {
                IWebElement calendar = calendarElemnet.FindElementSafe(By.ClassName("ui-datepicker-title"));
                // A missing title element counts as not loaded, and so does one that is present
                // but hidden.
                isLoaded = calendar != null && calendar.Displayed;
                return isLoaded;
            },
            TimeSpan.FromSeconds(5));

            return isLoaded;
        }

    }
}
