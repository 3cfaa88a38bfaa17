/*
 * Page model for a progress bar that reads its current numeric value from the ARIA attribute and
 * asserts CSS on the styled wrapper div.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverProgress : BaseDataControl
    {
        private IWebElement progressBarValue;
        private IWebElement cssAppliedDiv;
        
        public SilverProgress(BasePage page) : base(page)
        {
        }

        public SilverProgress(BasePage page, string componentId) : base(page, componentId)
        {
            progressBarValue = WaitableDriver.GetElementByCssSelector(ControlLayoutElement, ".silver-progressbar", false);
            cssAppliedDiv = WaitableDriver.GetElementByCssSelector(ControlLayoutElement, ".ui-progressbar", false);
        }

        public int Value
        {
            // int.Parse throws if aria-valuenow is missing or not an integer, for example "42.5".
            get { return int.Parse(progressBarValue.GetAttribute("aria-valuenow")); }
        }

        public void AssertCssStyle(string css, string cssValue, string message)
        {
            // Styles are asserted on the .ui-progressbar element, not on the value element read
            // above.
            AssertCssValue(cssAppliedDiv, css, cssValue, message);
        }
    }
}
