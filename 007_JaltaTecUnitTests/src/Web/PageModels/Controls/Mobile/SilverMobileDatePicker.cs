/*
 * Page-object helpers for a mobile date picker backed by a native date input. The value is written
 * with a script that sets the input's value as "yyyy-MM-dd", and read back by parsing the same
 * attribute. The assertion polls until both dates, formatted the same way, are equal.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Mobile
{
    public class SilverMobileDatePicker : BaseTextInputControl
    {
        IWebElement datePickerContainer = null;
        public SilverMobileDatePicker(BasePage page, string componentId) : base(page, componentId)
        {
            datePickerContainer = FindElementByCss(ControlLayoutElement, $".silver-datepicker", true);
        }

        /// <summary>
        /// Overrides the base CssSelector with the native date input.
        /// </summary>
        public override string CssSelector => "input[type=date]";

        public DateTime Value
        {
            get
            {
                string value = TxtBox.GetAttribute("value");
                // DateTime.Parse uses the current culture and throws FormatException on an empty
                // value; .Date removes any time part.
                return DateTime.Parse(value).Date;
            }
            set
            {
                SetValue(value);
            }
        }
        private void SetValue(DateTime value)
        {
            string dateTimeString = value.ToString("yyyy-MM-dd");
            // Only assigns the value property. The script dispatches no input or change events.
            _driver.ExecuteScript($"arguments[0].value = '{dateTimeString}'", TxtBox);
        }

        /// <summary>
        /// Asserts until given value match with expected value (which is compared by date only)
        /// </summary>
        /// <param name="value"></param>
        /// <param name="errorMessage"></param>
        /// <param name="wait"></param>
        public void AssertUntilValueMatch(DateTime value, string errorMessage, TimeSpan? wait = null)
        {
            string actualValue = null;
            var expectedValue = value.ToString("yyyy-MM-dd");

            // Compares formatted strings, so time of day never matters. wait is passed to
            // WaitUntil unchanged, including null.
            WaitUntil(() => (actualValue = Value.ToString("yyyy-MM-dd")) == expectedValue, wait);

            if (actualValue != expectedValue)
                throw new FrameworkAssertion($"Error: {errorMessage} Expected: {expectedValue} and actual:{actualValue}");
        }
    }
}
