/*
 * Page-object helpers for a canvas layout control. The constructor finds the inner ".dp-canvas"
 * element once, and the presence and scrollbar checks both query that element. Dropping onto this
 * layout always throws.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverCanvas : BaseLayout
    {
        IWebElement canvasContainer;

        public SilverCanvas(BasePage page, string componentId) : base(page, componentId)
        {
            canvasContainer = FindElementByCss(ControlLayoutElement, ".dp-canvas", true);
        }

        public bool IsControlPresentOnCanvas(string componentId)
        {
            return canvasContainer.HasChild(By.CssSelector($"[data-component-id='{componentId}']"));
        }

        /// <summary>
        /// True only when the computed overflow is exactly "auto" or "scroll". Other values, such
        /// as "hidden", return false.
        /// </summary>
        public bool HasScrollBar()
        {
            string overflow = canvasContainer.GetCssValue("overflow");
            return overflow == "auto" || overflow == "scroll";
        }


        public override void PerformDrop(Actions action, Point coordinates)
        {
            // Any test that drops onto a canvas fails here with NotSupportedException.
            throw new NotSupportedException("Dropping onto a canvas is not supported.");
        }        
    }
}
