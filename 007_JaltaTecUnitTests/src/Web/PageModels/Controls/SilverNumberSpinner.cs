/*
 * Page model for a jQuery UI spinner number input. It extends the number box with the up and down
 * arrow icons, which the componentId constructor finds once inside the control's layout element,
 * and offers clicks and CSS assertions on them. It also reports how many decimal places the
 * current value holds. The protected constructor does not look up the arrows.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverNumberSpinner : SilverNumberBox
    {
        private IWebElement upArrowButton;
        private IWebElement downArrowButton;

        protected SilverNumberSpinner(BasePage page) : base(page)
        {
        }

        public SilverNumberSpinner(BasePage page, string componentId) : base(page, componentId)
        {
            // Each arrow is matched by its button class plus its triangle icon, so the click lands
            // on the icon itself.
            upArrowButton = ControlLayoutElement.FindElement(By.CssSelector(".ui-spinner-up .ui-icon-triangle-1-n"));
            downArrowButton = ControlLayoutElement.FindElement(By.CssSelector(".ui-spinner-down .ui-icon-triangle-1-s"));
        }

        public override string CssSelector
        {
            get { return "input.ui-spinner-input"; }
        }

        public void ClickOnUpArrow()
        {
            upArrowButton.Click();
        }

        public void ClickOnDownArrow()
        {
            downArrowButton.Click();
        }

        public void AssertDownArrowStyle(string css, string cssValue, string message)
        {
            AssertCssValue(downArrowButton, css, cssValue, message);
        }

        public void AssertUpArrowStyle(string css, string cssValue, string message)
        {
            AssertCssValue(upArrowButton, css, cssValue, message);
        }

        public void AssertCustomValidationStyle(string css, string cssValue, string message)
        {
            AssertCssValue(ControlLayoutElement, css, cssValue, message);
        }

        public int DecimalCount
        {
            get
            {
                // Reads the decimal scale: GetBits element 3 holds the flags, and the scale sits
                // in bits 16–23, which is byte 2 on a little-endian platform; a value stored as
                // 12.50 gives 2.
                return BitConverter.GetBytes(decimal.GetBits(ValueAsDecimal)[3])[2];
            }
        }
    }
}
