/*
 * Drives a date-only field of a property grid. Initialize finds the datepicker-input element and
 * wraps it in a DateControl tied to the datepicker-calendar, and SelectDateFromCalendar selects a
 * day through that control. Initialize has to run before the other members, since both read what
 * it sets.
 */
using System;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class DateEditor : BaseEditor
    {
        private IWebElement datePickerInput;
        public DateControl DateControl { get; set; }
        private BasePropertyGrid propertyGrid = null;
        
        public DateEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
            this.propertyGrid = propertyGrid;
        }

        public override void Initialize()
        {
            datePickerInput = FieldContainer.FindElement(By.ClassName("datepicker-input"));
            DateControl = new DateControl(propertyGrid, datePickerInput, FieldContainer);
            DateControl.calendarClassSelector = "datepicker-calendar";
        }

        /// <summary>
        /// Same check as in DateAndTimeEditor: polls up to 8 seconds for the input to be shown, and
        /// returns false while Initialize has not run.
        /// </summary>
        public bool IsLoaded()
        {
            bool isLoaded = false;
            WaitUntil(() =>
            {
                WebTestsHelper.DoSafeFromStaling(new WebDriverWait(_driver, TimeSpan.FromSeconds(10)), () =>
                {
                    isLoaded = datePickerInput != null && datePickerInput.Displayed;
                });
                return isLoaded;
            }, TimeSpan.FromSeconds(8));
            return isLoaded;
        }
        
        /// <summary>
        /// Primary section: Ensure the calendar is opened and 'date' is selected. Leave opened.
        /// </summary>
        /// <param name="date">Will be selected.</param>
        /// <param name="waitTillDateValueChange"></param>
        public void SelectDateFromCalendar(DateTime date, bool waitTillDateValueChange = true)
        {
            // The value is read before selecting, so the later comparison has the prior date to
            // compare against.
            DateTime oldDateTime = DateControl.Value;
            DateControl.OpenCalendarAndSelectDate(date, false);
            if (waitTillDateValueChange)
            {
                DateControl.IsDateTimeSameAs(oldDateTime);
            }
        }
    }
}
