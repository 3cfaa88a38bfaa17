/*
 * Abstract base for controls that act through one element, ActionableElement, which subclasses
 * assign. Click and ScrollAndClick return false instead of acting while it is null, but the other
 * members read it directly and need it set first. Members that wait poll with WaitUntil and then
 * read the state once more, so their result reflects the page after the wait ends.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public abstract class BaseActionControl : BaseControl
    {
        protected BaseActionControl(BasePage page) : base(page)
        {
        }

        protected BaseActionControl(BasePage page, string componentId) : base(page, componentId)
        {
        }

        protected IWebElement ActionableElement { get; set; }

        /// <summary>
        /// Returns true once the click has been sent and false when no element is set; it says
        /// nothing about how the page responds.
        /// </summary>
        public bool Click()
        {
            if (ActionableElement != null)
            {
                ActionableElement.Click();
                return true;
            }

            return false;
        }

        public bool ScrollAndClick()
        {
            if (ActionableElement != null) {
                ActionableElement.ScrollTo().Click();
                return true;
            }

            return false;
        }

        public override bool IsActive()
        {
            // Compares the browser's currently focused element with ActionableElement.
            return _driver.SwitchTo().ActiveElement().Equals(ActionableElement);
        }

        public virtual string Text
        {
            get{
                return ActionableElement.Text;
            }
        }

        /// <summary>
        /// Text is read again after the wait, so the comparison and the exception message both use
        /// the latest text.
        /// </summary>
        public void AssertUntilTextMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            WaitUntil(() => Text == expectedValue, wait);
            if (Text != expectedValue)
                throw new FrameworkAssertion("Error: " + errorMessage + " Expected: " + expectedValue + " and actual:" + Text);
        }

        public override void SendKey(string key)
        {
            ActionableElement.SendKeys(key);
        }

        internal void AssertButtonStyle(string css, string value, string message)
        {
            AssertCssValue(ActionableElement, css, value, message);
        }

        internal string GetButtonStyle(string css) {
            return ActionableElement.GetCssValue(css);
        }
        
        public bool HasFontFamily(string value) {
            return HasFontFamily(ActionableElement, value);
        }

        public virtual BaseActionControl SetFocus()
        {
            ActionableElement.Focus();
            return this;
        }

        public override void Tabout()
        {
            ActionableElement.SendKeys(Keys.Tab);
        }

        public virtual bool IsDisplayed => ActionableElement.Displayed;

        public virtual bool IsEnabled => ActionableElement.Enabled;

        public override bool IsActiveWithWait(TimeSpan? timeout = null) 
        {
            // The wait ends early once the element is active; the second check supplies the
            // returned value either way.
            WaitUntil(() => IsElementActive(ActionableElement), timeout);
            return IsElementActive(ActionableElement);
        }

        /// <summary>
        /// Looks for a descendant with class isReadOnly in the layout element, not on
        /// ActionableElement.
        /// </summary>
        public bool IsReadonly => ControlLayoutElement.FindElementSafe(By.ClassName("isReadOnly")) != null;

        /// <summary>
        /// Polls for up to five seconds for the source to match; relative is passed through to
        /// HasSource unchanged, and the last poll result is returned.
        /// </summary>
        public virtual bool HasImage(string source, bool relative = true)
        {
            bool hasSourceMatched = false;
            WaitUntil(() => {
                hasSourceMatched = ActionableElement.HasSource(source, relative);
                return hasSourceMatched;
            }, TimeSpan.FromSeconds(5));

            return hasSourceMatched;
        }
    }
}
