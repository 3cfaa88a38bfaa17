/*
 * Exposes a number-format field as two combo boxes, one for the format specifier and one for
 * decimal places, plus an append-text input.
 */
using System;
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class NumberFormatEditor : BaseEditor
    {
        private CommonComboBox format = null;
        private CommonComboBox decimalPlaces = null;

        public NumberFormatEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        private IWebElement FormatContainer => FieldContainer.FindElementSafe(By.ClassName("stringFormatSpecifierContainer"));
        /// <summary>
        /// The combo box is built on first access and cached, bound to the container found at that
        /// time.
        /// </summary>
        public CommonComboBox Format => format ?? (format = new CommonComboBox(this, FormatContainer));

        private IWebElement DecimalContainer => FieldContainer.FindElementSafe(By.ClassName("decimalPlacesContainer"));
        public CommonComboBox Decimal => decimalPlaces ?? (decimalPlaces = new CommonComboBox(this, DecimalContainer));

        private IWebElement AppendInput => FieldContainer.FindElementSafe(By.CssSelector(".appendStringContainer input"));
        public string Append
        {
            get => AppendInput.GetAttribute("value");
            // SendKeys adds to what is already typed, so call ClearAppendText first to replace the
            // text.
            set => AppendInput.SendKeys(value);
        }

        public void ClearAppendText() => AppendInput.Clear();
    }
}
