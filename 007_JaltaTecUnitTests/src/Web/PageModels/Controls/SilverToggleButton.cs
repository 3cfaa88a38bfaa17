/*
 * Page model for a toggle button whose state is read from CSS classes on its sub-container and
 * changed by clicking its text element. The constructor finds the slider, sub-container, text and
 * outer container once, and Selenium's FindElement throws if any of them is missing. IsThreeState,
 * set by the caller, decides how many clicks SetToggleButtonValue makes to reach a target value.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverToggleButton : BaseActionControl
    {
        IWebElement toggleButtonSubDiv;
        IWebElement toggleButtonTextDiv;
        IWebElement toggleButtonMainDivForCSS;

        protected SilverToggleButton(BasePage page) : base(page)
        {
        }

        public SilverToggleButton(BasePage page, string componentId) : base(page, componentId)
        {
            ActionableElement = ControlLayoutElement.FindElement(By.ClassName("dp-togglebutton-slider"));
            toggleButtonSubDiv = ControlLayoutElement.FindElement(By.ClassName("dp-togglebutton-sub-container"));
            toggleButtonTextDiv = ControlLayoutElement.FindElement(By.ClassName("dp-togglebutton-text"));
            toggleButtonMainDivForCSS = ControlLayoutElement.FindElement(By.ClassName("silver-togglebutton"));
        }

        /// <summary>
        /// Not read from the page; set it to match the control before calling SetToggleButtonValue.
        /// </summary>
        public bool IsThreeState { get; set; }

        public void AssertUntilValueMatch(string expectedValue, string errorMessage, TimeSpan? wait = null)
        {
            // Waits for the text to match, then compares once more, so a timeout becomes a
            // FrameworkAssertion that shows the actual text.
            WaitUntil(() => ToggleButtonText == expectedValue, wait);
            if (ToggleButtonText != expectedValue)
                throw new FrameworkAssertion("Error: " + errorMessage + " Expected value: " + expectedValue + " and actual value:" + ToggleButtonText);
        }

        public void SetFocusOnToggleButton()
        {
            toggleButtonSubDiv.Focus();
        }

        public void PerformSendKeys(string key)
        {
            toggleButtonSubDiv.SendKeys(key);
        }

        public void AssertValidationStyle(string css, string value, string message)
        {
            AssertCssValue(ControlLayoutElement, css, value, message);
        }

        public void AssertToggleSubDivStyle(string css, string value, string message)
        {
            AssertCssValue(toggleButtonSubDiv, css, value, message);
        }

        public string ToggleButtonText => toggleButtonTextDiv.Text;

        public bool? GetToggleButtonValue()
        {
            // Maps the dp-togglebutton-true, -false and -none classes to true, false and null,
            // checked in that order; with none of these classes it returns false.
            bool? value = false;
            if (toggleButtonSubDiv.HasClass("dp-togglebutton-true"))
                value = true;
            else if (toggleButtonSubDiv.HasClass("dp-togglebutton-false"))
                value = false;
            else if (toggleButtonSubDiv.HasClass("dp-togglebutton-none"))
                value = null;
            return value;
        }

        public void SetToggleButtonValue(bool? value)
        {
            bool? previousValue = GetToggleButtonValue();
            // No click is made when the value already matches.
            if (previousValue != value)
            {
                if (IsThreeState)
                {
                    // Assumes one click cycles true to false to null and back to true, so these
                    // three targets are two steps ahead. For example, from null one click gives
                    // true and a second click gives false, while null to true takes a single
                    // click.
                    if (previousValue == null && value == false ||
                            previousValue == false && value == true ||
                                previousValue == true && value == null)
                    {
                        toggleButtonTextDiv.Click();
                        toggleButtonTextDiv.Click();
                    }
                    else
                        toggleButtonTextDiv.Click();
                }
                else
                {
                    toggleButtonTextDiv.Click();
                }

            }
        }

        public bool IsToggleButtonValueMatchedWithWait(bool? expectedValue, TimeSpan? timeOut)
        {
            bool isMatch = false;

            WaitUntil(() =>
            {
                var value = GetToggleButtonValue();
                isMatch = value == expectedValue;
                return isMatch;
            }, timeOut);

            return isMatch;
        }

        public void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(toggleButtonMainDivForCSS, css, cssValue, message);
        }

        public override bool IsActive()
        {
            // Compares the browser's focused element with the sub-container, which is the element
            // SetFocusOnToggleButton focuses.
            return _driver.SwitchTo().ActiveElement().Equals(toggleButtonSubDiv);
        }

        public override void Tabout()
        {
            // Sends Tab to whichever element has focus, which need not be this control.
            _driver.SwitchTo().ActiveElement().SendKeys(Keys.Tab);
        }
    }
}
