using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using System.Globalization;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    /// <summary>
    /// Numeric text field; parsing and formatting use Culture, which defaults to en-US.
    /// </summary>
    class DigitsEditor : BaseEditor
    {
        private IWebElement digitsEditor;

        private CultureInfo cultureInfo { get; set; } = new CultureInfo("en-US");
        private string culture = "en-US";

        public DigitsEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        public override void Initialize()
        {
            digitsEditor = FieldContainer.FindElement(By.CssSelector("input[type='text']"));
        }

        /// <summary>
        /// Culture to use with decimal and integer string format.
        /// </summary>
        public string Culture
        {
            get => culture;
            // Setting this rebuilds cultureInfo; an unknown culture name throws
            // CultureNotFoundException.
            set
            {
                culture = value;
                cultureInfo = new CultureInfo(culture);
            }
        }
        
        /// <summary>
        /// Get or set text.
        /// </summary>
        public string Text
        {
            get => digitsEditor.GetAttribute("value");
            // SendKeys appends, so call Clear first to replace the value.
            set => digitsEditor.SendKeys(value);
        }
        /// <summary>
        /// Matches text with timeout.
        /// </summary>
        /// <param name="text"></param>
        /// <param name="timeout"></param>
        /// <returns>trus if matches; otherwise false</returns>
        public bool MatchTextWithWait(string text, int timeout = 10)
        {
            bool result = false;
            WaitUntil(() =>
            {
                return result = Text == text;
            }, TimeSpan.FromSeconds(timeout));
            return result;
        }

        /// <summary>
        /// Gets value in integer format.
        /// </summary>
        public int ValueAsInt
        {
            // Throws FormatException on empty or non-numeric text, and OverflowException outside
            // the int range.
            get => int.Parse(Text, cultureInfo);
            set
            {
                // Formatted in the chosen culture, then Enter commits it; for example 1234.5m in
                // de-DE is typed as "1234,5". The value is appended to any existing text.
                Text = value.ToString(cultureInfo);
                Text = Keys.Enter;
            }
        }

        /// <summary>
        /// Gets value in decimal format.
        /// </summary>
        public decimal ValueAsDecimal
        {
            get => decimal.Parse(Text, cultureInfo);
            set
            {
                Text = value.ToString(cultureInfo);
                Text = Keys.Enter;
            }
        }
        
        public void Clear()
        {
            digitsEditor.Clear();
        }
    }
}
