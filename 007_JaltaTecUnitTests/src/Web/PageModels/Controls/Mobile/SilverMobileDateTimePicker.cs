/*
 * Page-object helpers for a mobile date-and-time picker backed by a native datetime-local input.
 * Values are written by script as "yyyy-MM-ddTHH:mm" and read back by parsing the value attribute.
 * The assertion compares both sides after formatting them to the minute, so seconds and fractions
 * of a second never matter.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Mobile
{
    public class SilverMobileDateTimePicker : BaseTextInputControl
    {
        IWebElement dateTimePickerContainer = null;
        public SilverMobileDateTimePicker(BasePage page, string componentId) : base(page, componentId)
        {
            // Passes false where the other mobile pickers pass true.
            dateTimePickerContainer = FindElementByCss(ControlLayoutElement, $".silver-datetimepicker", false);
        }

        public override string CssSelector => "input[type=datetime-local]";

        public DateTime Value
        {
            get
            {
                string value = TxtBox.GetAttribute("value");
                // Keeps the time as parsed. Any truncation happens only when the value is
                // formatted for comparison.
                return DateTime.Parse(value);
            }
            set
            {
                SetValue(value);
            }
        }
        protected virtual void SetValue(DateTime value)
        {
            // HH is the 24-hour clock, and seconds are dropped, so a value at hh:mm:45 is written
            // as hh:mm.
            string dateTimeString = value.ToString("yyyy-MM-ddTHH:mm");
            _driver.ExecuteScript($"arguments[0].value = '{dateTimeString}'", TxtBox);
        }

        /// <summary>
        /// Asserts until given value match with expected value (which is compared by date, hours and minutes)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="errorMessage"></param>
        /// <param name="wait"></param>
        public void AssertUntilValueMatch(DateTime value, string errorMessage, TimeSpan? wait = null)
        {
            string actualValue = null;
            var expectedValue = value.ToString("yyyy-MM-ddTHH:mm");

            // For example, an expected value at 14:05:00 and an actual value at 14:05:59 both
            // format to the same minute and match.
            WaitUntil(() => (actualValue = Value.ToString("yyyy-MM-ddTHH:mm")) == expectedValue, wait);

            if (actualValue != expectedValue)
                throw new FrameworkAssertion($"Error: {errorMessage} Expected: {expectedValue} and actual:{actualValue}");
        }
    }
}
