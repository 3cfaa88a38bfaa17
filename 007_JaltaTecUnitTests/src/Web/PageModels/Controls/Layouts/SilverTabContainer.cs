/*
 * Page model for a tab layout. It locates ".dp-tabs" once and builds a single TabControl around it
 * on first use, reusing that instance afterwards. GetControlInTab hands the tab name to that
 * TabControl, together with a callback that finds the child control by component id.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Drawing;

namespace JaltaTec.UnitTests.Web.PageModels.Controls.Layouts
{
    public class SilverTabContainer : BaseLayout
    {
        IWebElement tabContainer;
        TabControl tabControl = null;
        public SilverTabContainer(BasePage page, String componentId) : base(page, componentId)
        {
            tabContainer = FindElementByCss(ControlLayoutElement, ".dp-tabs", true);
        }

        /// <summary>
        /// Created lazily from the base page's _driver and the tabs element. Later reads return the
        /// same instance.
        /// </summary>
        public TabControl TabControl
        {
            get
            {
                if (tabControl == null)
                    tabControl = new TabControl(_driver, tabContainer);
                return tabControl;
            }
        }
        public override void PerformDrop(Actions action, Point coordinates)
        {
            throw new NotSupportedException();
        }
        public T GetControlInTab<T>(String tabName, String componentId) where T : BaseControl
        {
            // The callback returns the child found through this layout's GetComponentByID. How the
            // tab name is used is up to TabControl.GetControlInTab.
            return this.TabControl.GetControlInTab<T>(tabName, delegate (IWebElement tabArea)
            {
                T layoutChildControl;
                layoutChildControl = GetComponentByID<T>(componentId);
                return layoutChildControl;
            });
        }
    }
}
