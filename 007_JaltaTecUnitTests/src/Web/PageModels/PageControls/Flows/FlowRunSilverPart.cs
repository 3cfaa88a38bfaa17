/*
 * Wraps a flow-run part in a silver part layout. The constructor finds the FlowRunSilverPart
 * element once, and the flow id check, CSS assertion and scroll bar checks all read from it. A
 * scroll bar is inferred by comparing the part's rendered size with the size of the grid it
 * contains, together with its computed overflow value.
 */
using System;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web.PageModels.PageControls.Flows
{
    public class FlowRunSilverPart  : BaseSilverPart
    {
        private IWebElement FlowRunPart;
        public FlowRunSilverPart(BasePage page, String componentId) : base(page, componentId)
        {
            this.FlowRunPart = this.SilverPartLayoutElement.FindElement(By.ClassName("FlowRunSilverPart"));
        }

        public bool IsFlowIdMatching(string flowId)
        {
            // True when a div under the part has a flowid attribute equal to flowId; the id is
            // placed inside the quoted attribute selector as given.
            return FlowRunPart.FindElementSafe(By.CssSelector($"div[flowid ='{flowId}']")) != null;
        }

        public override void AssertCssStyle(string css, string cssValue, string message)
        {
            this.AssertCssValue(this.FlowRunPart, css, cssValue, message);
        }

        private System.Drawing.Size GetSizeOfFlowRunPart
        {
            get { return this.FlowRunPart.Size; }
        }

        private System.Drawing.Size GetSizeOfDisplayedForm
        {
            get { return this.FlowRunPart.FindElement(By.ClassName("dp-container-grid")).Size; }
        }

        public bool IsVerticalScrollBarPresent()
        {
            // For example, a part 300 pixels high holding a grid 450 high gives true only if
            // overflow computes to exactly "auto"; "scroll" or "hidden" gives false.
            return this.GetSizeOfFlowRunPart.Height < this.GetSizeOfDisplayedForm.Height
                && this.FlowRunPart.GetCssValue("overflow").Equals("auto");
        }
        public bool IsHorizontalScrollBarPresent()
        {
            return this.GetSizeOfFlowRunPart.Width < this.GetSizeOfDisplayedForm.Width
                && this.FlowRunPart.GetCssValue("overflow").Equals("auto");
        }

        public override IWebElement GetElementByCss(string selector)
        {
            // Searches the whole layout element rather than only FlowRunPart, so it can also match
            // elements outside the flow-run part.
            return FindElementByCss(this.SilverPartLayoutElement, selector, true);
        }
    }
}
