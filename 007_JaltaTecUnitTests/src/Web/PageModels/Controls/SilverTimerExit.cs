/*
 * Page model for a timer exit control. It checks styles on the .timerexitview panel, which the
 * constructor finds once, and on the abort panel, a div whose id contains 'exit' that is looked up
 * again on each call. It can also click the control's checkbox.
 */
using OpenQA.Selenium;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverTimerExit : BaseActionControl
    {
        IWebElement exitTimePanel;
        protected SilverTimerExit(BasePage page) : base(page)
        {
        }

        public SilverTimerExit(BasePage page, string componentId) : base(page, componentId)
        {
            exitTimePanel = WaitableDriver.GetElementByCssSelector(ControlLayoutElement, ".timerexitview",false);
        }

        public void AssertCssStyle(string css, string cssValue, string message)
        {
            AssertCssValue(exitTimePanel, css, cssValue, message);
        }

        public void AssertCssStyleOfAbortPanel(string css, string cssValue, string message)
        {
            AssertCssValue(WaitableDriver.GetElementByCssSelector(ControlLayoutElement, "div[id*='exit']",false), css, cssValue, message);
        }

        public void TurnOffAutoExit()
        {
            // Clicks the first element whose id contains 'chkbox', once, without checking whether
            // it is already checked.
            var checkbox = ControlLayoutElement.FindElement(By.CssSelector("[id*='chkbox']"));
            checkbox.Click();
        }
    }
}
