/*
 * Page model for a slider with an optional tick-mark scale. The constructor resolves the
 * container, the bar inside it and the handle inside the bar, each lookup scoped to the one
 * before. Position is read from a tooltip element whose id comes from the component id. The
 * tick-mark helpers find labels by their exact text, and they check alignment by comparing the
 * handle's X coordinate with the marker next to a label, polling until a timeout given in seconds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverSlider : BaseDataControl
    {
        private IWebElement sliderContainer;
        private IWebElement sliderBar;
        private IWebElement slider;

        public SilverSlider(BasePage page, string componentId) : base(page, componentId)
        {
            // Each lookup is safe, but the next one is called on its result, so a missing
            // container or bar breaks the chain.
            sliderContainer = ControlLayoutElement.FindElementSafe(By.ClassName("silver-slider-container"));
            sliderBar = sliderContainer.FindElementSafe(By.ClassName("silver-slider"));
            slider = sliderBar.FindElementSafe(By.ClassName("ui-slider-handle"));
        }

        public string SliderAtPosition()
        {
            var sliderElem = FindElementByCss("#SliderToolTip_" + ComponentId);

            // innerText is taken as an attribute to get the rendered tooltip text.
            return sliderElem.GetAttribute("innerText");
        }

        public bool MatchSliderPosition(string sliderText, int timeout = 5)
        {
            var result = false;
            WaitUntil(() =>
            {
                // Exact, case-sensitive string equality; the result from the last poll is returned
                // after the wait.
                result = SliderAtPosition().Equals(sliderText);
                return result;
            }, TimeSpan.FromSeconds(timeout));
            return result;
        }

        public override bool IsActive()
        {
            return IsElementActiveWithWait(slider);
        }
        private IWebElement[] GetTickMarks()
        {
            return sliderBar.FindElementsSafe(By.ClassName("slider-tick-mark-main-text")).ToArray();
        }
        /// <summary>
        /// Method to check if DP Slider has Scale which consist of Tickmarks.
        /// </summary>
        /// <returns>boolean value if exist Tickmarks in Slider control</returns>
        public bool HasScale()
        {
            // Both the scale-container class and at least one tick label are needed; either alone
            // gives false.
            return sliderContainer.HasClass("scale-container") && GetTickMarks().Length > 0;
        }

        private IWebElement GetTickMark(string tickMarkText)
        {
            // Returns the first label with exactly this text, or null when none matches.
            return GetTickMarks().FirstOrDefault(i => i.Text == tickMarkText);
        }

        /// <summary>
        /// Method to click on tickmark control in Silver Slider
        /// </summary>
        /// <param name="tickMarkText"></param>
        public void ClickOnTickMark(string tickMarkText)
        {
            GetTickMark(tickMarkText).Click();
        }

        /// <summary>
        /// Assert if all tickmarks displayed
        /// </summary>
        /// <param name="expectedTickMarks"></param>
        /// <param name="failMessage"></param>
        public void AssertTickMarks(string[] expectedTickMarks, string failMessage)
        {
            var actualTickMarks = new List<string>();
            foreach (var actualTickMark in GetTickMarks())
            {
                actualTickMarks.Add(actualTickMark.Text);
            }
            // Order matters, so the same labels in a different order fail, and the message lists
            // both sequences.
            if (!actualTickMarks.SequenceEqual(expectedTickMarks))
                throw new FrameworkAssertion(failMessage + ", " + "Expected Tick Marks : " + string.Join(", ", expectedTickMarks) + ", " + "Actual Tick Marks : " + string.Join(", ", actualTickMarks));
        }

        public void SliderIsAtTickMark(string tickMarkText, string failMessage, int timeout = 5)
        {
            var result = false;
            double sliderLocation = 0;
            double tickMarkLocation = 0;
            WaitUntil(() =>
            {
                sliderLocation = slider.Location.X;
                // Uses the marker element beside the label, not the label's own position.
                tickMarkLocation = GetTickMark(tickMarkText).FindSibling(".dp-slider__tickmark").Location.X;
                var pixel = tickMarkLocation - sliderLocation;
                // Accepts a difference in [0, 12) pixels. With the handle at X 100, a marker at
                // 111 passes (11), at 112 fails (12), and at 99 fails (−1).
                result = pixel < 12 && pixel >= 0;
                return result; //TickMark X-coordinate = Slider X-coordinate + 11px (appx.)
            }, TimeSpan.FromSeconds(timeout));
            if (!result)
                throw new FrameworkAssertion(string.Format("{0}, slider's 'X' location is '{1}' and TickMark's 'X' location is '{2}'.", failMessage, sliderLocation, tickMarkLocation));
        }

        /// <summary>
        /// This method verify the css on Silver Slider
        /// </summary>
        public void AssertSliderBarCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(sliderBar, css, cssValue, message);
        }

        public bool HasFontFamily(string value)
        {
            return HasFontFamily(sliderBar, value);
        }

        public void AssertSliderCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(slider, css, cssValue, message);
        }
        
    }


}
