using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    /// <summary>
    /// Base for layout containers; adds style and background image checks and makes each layout
    /// define how a dragged control is dropped on it.
    /// </summary>
    public abstract class BaseLayout : BaseControl
    {
        protected BaseLayout(BasePage page, string componentId) : base(page, componentId) { }

        /// <summary>
        /// Asserts the CSS Style of the container
        /// </summary>
        /// <param name="css">CSS Style to assert</param>
        /// <param name="cssValue">Expected value of the CSS style</param>
        /// <param name="message">Message to be displayed if assert fails</param>
        public void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(ControlLayoutElement, css, cssValue, message);
        }

        /// <summary>
        /// Assert horizontal alignment for background image
        /// </summary>
        /// <param name="alignment">Expected alignment</param>
        /// <param name="failMessage">Message to display if assert failed</param>
        public void AssertHorizontalAlignedBackgroundImage(Welnotec.Components.LabelAlignment alignment, string failMessage)
        {
            // Reads the inline style property, so a position set only by a stylesheet is not seen
            // here.
            string horizontalPos = _driver.ExecuteScript("return arguments[0].style.backgroundPositionX", ControlLayoutElement).ToString();
            // Case-insensitive so an enum name such as Left matches the CSS keyword "left".
            bool result = string.Equals(alignment.ToString(), horizontalPos, System.StringComparison.OrdinalIgnoreCase);
            if (!result)
                throw new FrameworkAssertion($"{failMessage}, expected as '{ alignment.ToString() }', actual is '{ horizontalPos }'");
        }

        /// <summary>
        /// Assert vertical alignment for background image
        /// </summary>
        /// <param name="alignment">Expected alignment</param>
        /// <param name="failMessage">Message to display if assert failed</param>
        public void AssertVerticalAlignedBackgroundImage(Welnotec.Components.LabelVerticalAlignment alignment, string failMessage)
        {
            string verticalPos = _driver.ExecuteScript("return arguments[0].style.backgroundPositionY", ControlLayoutElement).ToString();
            string alignmentValue = alignment.ToString();
            // CSS names the vertical middle "center", so the Middle enum value is mapped before
            // comparing.
            if (alignment == Welnotec.Components.LabelVerticalAlignment.Middle)
                alignmentValue = "Center";
            bool result = string.Equals(alignmentValue, verticalPos, System.StringComparison.OrdinalIgnoreCase);
            if (!result)
                throw new FrameworkAssertion($"{failMessage}, expected as '{ alignmentValue }', actual is '{ verticalPos }'");
        }

        /// <summary>
        /// Returns true if background image is stretched
        /// </summary>
        /// <param name="failMessage">Message to display if assert failed</param>
        /// <returns>True if background image is stretched</returns>
        public bool IsBackgroundImageStretched(string failMessage)
        {
            bool result = false;
            // Inline style read; the image counts as stretched only when the size is exactly "100%
            // 100%".
            string size = null;
            // Returns false instead of throwing when the size never matches.
            WaitUntil(() =>
            {
                size = _driver.ExecuteScript("return arguments[0].style.backgroundSize", ControlLayoutElement).ToString();
                return result = size == "100% 100%";
            }, TimeSpan.FromSeconds(5));
            return result;            
        }

        /// <summary>
        /// Completes a drag started by the caller's action chain at the given coordinates on this
        /// layout.
        /// </summary>
        public abstract void PerformDrop(OpenQA.Selenium.Interactions.Actions action, Point coordinates);
    }
}
