/*
 * Page model for a scroll box layout. It locates ".dp-scrollbox" once, checks whether a descendant
 * carries a given data-component-id, and reports whether its computed overflow style permits
 * scrolling. Drops are not supported.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverScrollBox : BaseLayout
    {
        IWebElement scrollboxContainer;
        public SilverScrollBox(BasePage page, String componentId) : base(page, componentId)
        {
            scrollboxContainer = FindElementByCss(ControlLayoutElement, ".dp-scrollbox", true);
        }

        public Boolean IsControlPresentOnScrollBox(String componentId)
        {
            return scrollboxContainer.HasChild(By.CssSelector("[data-component-id='" + componentId + "']"));
        }

        public Boolean HasScrollBar()
        {
            var scrollBarHandler = scrollboxContainer.GetCssValue("overflow");
            // Only the "overflow" value is read. "auto" or "scroll" give true, and "hidden" or
            // "visible" give false whatever the content size.
            return scrollBarHandler == "auto" || scrollBarHandler == "scroll";
        }
        public override void PerformDrop(Actions action, Point coordinates)
        {
            throw new NotSupportedException();
        }
    }
}
