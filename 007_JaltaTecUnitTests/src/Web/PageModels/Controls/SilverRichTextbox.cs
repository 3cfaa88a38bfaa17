/*
 * Page model for a rich text box whose text is read and written through a RichTextControl built on
 * demand from the layout element. It provides focus detection on the editor frame, a polling text
 * match that tolerates stale elements, a keyboard tab-out, and CSS assertions on inner containers
 * found by class name.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverRichTextbox : BaseDataControl
    {
        private RichTextControl richTextControl = null;
        public SilverRichTextbox(BasePage page) : base(page)
        {
        }

        public SilverRichTextbox(BasePage page, string componentId) : base(page, componentId)
        {
        }

        public RichTextControl RichTextControl
        {
            get
            {
                // Created once and then reused; it is not rebuilt if the layout element is later
                // replaced.
                if(richTextControl == null)
                    richTextControl = new RichTextControl(_driver, ControlLayoutElement);
                return richTextControl;
            }
        }
        public override bool IsActive()
        {
            // Activity is judged on the editor's wysiwyg frame element, not on the outer layout.
            var siverRichtextField = ControlLayoutElement.FindElementSafe(By.ClassName("cke_wysiwyg_frame"));
            return IsElementActive(siverRichtextField);
        }

        public string Text
        {
            get { return RichTextControl.GetValue(); }
            set { RichTextControl.SetValue(value); }
        }

        public void AssertUntilTextMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            bool isMatched = false;
            DoSafeFromStaling(()=>
            {
                WaitUntil(() =>
                {
                    // Requires the control to be loaded first, then does a substring match: actual
                    // "Hello world" satisfies expected "world".
                    isMatched = IsLoaded && Text.Contains(expectedValue);
                    return isMatched;
                },wait);
            });
            
           // Text is read again here for the failure message, so it shows the value after polling
           // has ended.
           FrameworkUnitTestAssertion.Assert(isMatched, "Error: " + errorMessage + " Expected: " + expectedValue + " and actual:" + Text);
        }

        public override void Tabout()
        {
            // Tab goes through the driver's keyboard to whatever currently has focus, not to a
            // specific element.
            _driver.Keyboard.SendKeys(Keys.Tab);
        }

        /// <summary>
        /// This method checks the style of the validation issues container.
        /// </summary>
        /// <param name="css"></param>
        /// <param name="cssValue"></param>
        /// <param name="message"></param>
        public void AssertCustomValidationStyle(string css, string cssValue, string message)
        {
            var element = ControlLayoutElement.FindElementSafe(By.ClassName("validation-issues-container"));
            AssertCssValue(element, css, cssValue, message);
        }

        public void AssertTextAreaStyle(string css, string cssValue, string message)
        {
            var element = ControlLayoutElement.FindElementSafe(By.ClassName("silver-richtextbox"));
            AssertCssValue(element, css, cssValue, message);
        }

        public void AssertContainerStyle(string css, string cssValue, string message)
        {
            var element = ControlLayoutElement.FindElementSafe(By.ClassName("htmlEditor"));
            AssertCssValue(element, css, cssValue, message);
        }
    }
}
