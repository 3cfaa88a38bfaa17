/*
 * Page model for a part whose button opens a child tab. The constructor finds the
 * open-child-tab-button wrapper once, while the dp-button inside it is looked up again on every
 * access, so clicks, style checks, text and alignment checks all read the current button.
 * Alignment checks compare the button with the part's layout element and throw a
 * FrameworkAssertion naming the expected alignment when they don't match.
 */
using OpenQA.Selenium;

using JaltaTec.UnitTests.Web;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using Welnotec.Components;
using System;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Navigation {

    public class OpenChildTabButtonPart : BaseSilverPart {
        private IWebElement childTabButtonPart;
        public OpenChildTabButtonPart(BasePage page, string componentId) : base(page, componentId) {
            childTabButtonPart = SilverPartLayoutElement.FindElement(By.ClassName("open-child-tab-button"));
        }

        private IWebElement ChildTabButton { get { return childTabButtonPart.FindElementSafe(By.ClassName("dp-button"));  } }

        /// <summary>
        /// Waits until the button is displayed before clicking, because Selenium refuses to click
        /// an element that isn't visible.
        /// </summary>
        public void OpenChildTab()
        {
            WaitUntil(() => ChildTabButton.Displayed);
            ChildTabButton.Click();
        }

        public override void AssertCssStyle(string css, string cssValue, string message) {
            AssertCssValue(ChildTabButton, css, cssValue, message);
        }

        /// <summary>
        /// Trimmed so whitespace around the label in the markup doesn't affect comparisons.
        /// </summary>
        public string Text { get { return  ChildTabButton.Text.Trim();  } }

        public void AssertHorizontalAlignmet(LabelAlignment alignment)
        {
            bool horizontallyAligned = WebTestsHelper.IsHorizontallyAligned(SilverPartLayoutElement, ChildTabButton,alignment);
            if (!horizontallyAligned)
                 throw new FrameworkAssertion(" Child Tab Button is not horizontally aligned as per the set value. Expected horizontal alignment as '"+ alignment.ToString() +"'");
        }

          /// <summary>
          /// Same check as the horizontal one, along the vertical axis.
          /// </summary>
          public void AssertVerticalAlignmet(LabelVerticalAlignment alignment)
        {
            bool verticallyAligned = WebTestsHelper.IsVerticallyAligned(SilverPartLayoutElement, ChildTabButton,alignment);
            if (!verticallyAligned)
                 throw new FrameworkAssertion(" Child Tab Button is not Verticallly aligned as per the set value. Expected vertical alignment as'" + alignment.ToString() +"'");
        }
    }
}
