/*
 * Input form of a JS component: Text reads the input's value attribute, and writing Text clears
 * the box and types the new value.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using System;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    /// <summary>
    /// JS based component rendered as an input box.
    /// </summary>
    public class JSBasedFormDataComponent : JSBasedComponent
    {
        public override By Selector => By.TagName("input");
        public JSBasedFormDataComponent(BasePage page, string componentId) : base(page, componentId)
        {
        }

        public string Text
        {
            get { return JSControl.GetAttribute("value"); }
            set 
            {
                // Cleared first so the typed value replaces the current text instead of being
                // added to it.
                JSControl.Clear();
                JSControl.SendKeys(value);
            }
        }

        public void AssertUntilTextMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            // A null wait is passed as is to WaitUntil; the value is checked again afterwards so a
            // mismatch throws.
            this.WaitUntil(() => Text == expectedValue, wait);
            if(Text != expectedValue)
                throw new FrameworkAssertion("Error: " + errorMessage + " Expected: " + expectedValue + " and actual:" + Text );
        }
    }
}
