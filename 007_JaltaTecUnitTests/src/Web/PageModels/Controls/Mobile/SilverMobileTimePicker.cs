/*
 * Page-object helpers for a mobile time picker backed by a native time input. Times are written by
 * script in "hh:mm" form and read back with TimeSpan.Parse. The assertion compares both sides
 * after formatting them to hours and minutes.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Mobile
{
    public class SilverMobileTimePicker : BaseTextInputControl
    {
        IWebElement timePickerContainer = null;
        public SilverMobileTimePicker(BasePage page, string componentId) : base(page, componentId)
        {
            timePickerContainer = FindElementByCss(ControlLayoutElement, ".silver-timepicker", true);
        }

        public override string CssSelector => "input[type=time]";

        public TimeSpan Value
        {
            get
            {
                string value = TxtBox.GetAttribute("value");
                // TimeSpan.Parse throws FormatException on an empty value.
                return TimeSpan.Parse(value);
            }
            set
            {
                SetValue(value);
            }
        }
        private void SetValue(TimeSpan time)
        {
            // hh is the TimeSpan's hours component, with days dropped. A TimeSpan of 25 hours has
            // 1 day and 1 hour, so it is written as "01:00". Seconds are dropped too.
            string timeString = time.ToString(@"hh\:mm");
            _driver.ExecuteScript($"arguments[0].value = '{timeString}'", TxtBox);
        }

        /// <summary>
        /// Asserts until given value match with expected value (which is given for hours and minutes)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="errorMessage"></param>
        /// <param name="wait"></param>
        public void AssertUntilValueMatch(TimeSpan value, string errorMessage, TimeSpan? wait = null)
        {
            string actualValue = null;
            var expectedValue = value.ToString(@"hh\:mm");

            // Because days and seconds are dropped on both sides, an expected 25:00 would match an
            // actual 01:00.
            WaitUntil(() => (actualValue = Value.ToString(@"hh\:mm")) == expectedValue, wait);

            if (actualValue != expectedValue)
                throw new FrameworkAssertion($"Error: {errorMessage} Expected: {expectedValue} and actual:{actualValue}");
        }
    }
}
