/*
 * Wraps a date-picker text input and checks its validation styling and tooltips. The component-id
 * constructor picks the element that shows validation styles and records thirteen border and
 * background CSS values from it. It also builds a DateControl over the same input, which handles
 * the calendar and tooltip work. Later assertions compare against that snapshot, so the picker
 * must be built while the field is still unstyled.
 */
using System.Collections.Generic;
using JaltaTec.UnitTests.Web.PageModels.Common;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class CommonDatePicker : BaseTextInputControl
    {
        private IWebElement validationHolder;
        public DateControl DateControl { get; }

        /// <summary>
        /// Snapshot of each CssProperties entry taken at construction, keyed by property name.
        /// </summary>
        private readonly Dictionary<string, string> validationHolderOriginalStyle = new Dictionary<string, string>();

        /// <summary>
        /// Leaves DateControl and the validation holder null and the snapshot empty.
        /// </summary>
        public CommonDatePicker(BasePage page) : base(page)
        {
        }

        public CommonDatePicker(BasePage page, string componentId):base(page, componentId)
        {
            var custHolder = ControlLayoutElement.FindElementSafe(By.ClassName("validation-Holder"));
            // Falls back to the whole control layout when no validation-Holder element exists
            // inside it.
            validationHolder = custHolder == null ? ControlLayoutElement : custHolder;
            foreach (var property in CssProperties())
            {
                validationHolderOriginalStyle.Add(property, validationHolder.GetCssValue(property));
            }

            DateControl = new DateControl(page, TxtBox, ControlLayoutElement);
        }


        public void AssertValidationStylesHasGone(string msg)
        {
            // Compares each snapshot property with its recorded value, so passing means the holder
            // looks as it did when the picker was built.
            foreach (var keyValuePair in validationHolderOriginalStyle)
            {
                AssertStyle(keyValuePair.Key, keyValuePair.Value, msg, validationHolder);
            }
        }

        public bool HasValidationWithMsg(string msg)
        {
            bool hasValidation = false;
            // Waits up to ten seconds, giving each HasValidationWithMessage attempt its own five
            // seconds, and returns the last attempt's result.
            WaitUntil(
                () =>
                {
                    hasValidation = HasValidationWithMessage(msg, TimeSpan.FromSeconds(5));
                    return hasValidation;
                }, TimeSpan.FromSeconds(10));
            return hasValidation;
        }

        public virtual bool ToolTipHasInvalidDateFormatSuggestion()
        {
            return DateControl.ToolTipHasInvalidDateFormatSuggestion();
        }


        public void AssertStyle(string cssProp, string value, string msg, IWebElement element = null)
        {
            // A null element means the control layout element is checked instead.
            if (element != null)
            {
                AssertCssValue(element, cssProp, value, msg);
            }
            else
            {
                AssertCssValue(ControlLayoutElement, cssProp, value, msg);
            }
        }

        public void AssertTextBoxStyle(string cssProp, string value, string msg)
        {
            AssertStyle(cssProp, value, msg, TxtBox);
        }

        public void AssertCalendarStyle(string cssProp, string value, string msg)
        {
            // If no calendar is found, the null-conditional yields null and the check falls back
            // to the control layout element.
            AssertStyle(cssProp, value, msg, DateControl.OpenAndFetchCalendar()?.FindElement(By.ClassName("ui-datepicker")));
        }

        public void AssertCustomValidationSyle(string cssProp, string value, string msg)
        {
            AssertStyle(cssProp, value, msg, validationHolder);
        }

        public string GetTextBoxStyle(string cssProp)
        {
            return TxtBox.GetCssValue(cssProp);
        }

        private string[] CssProperties()
        {
            return new string[] { "background-color", "border-top-color", "border-right-color",
                "border-bottom-color", "border-left-color", "border-top-style", "border-right-style", "border-bottom-style", "border-left-style",
                "border-top-width", "border-right-width", "border-bottom-width", "border-left-width"};
        }
    }
}
