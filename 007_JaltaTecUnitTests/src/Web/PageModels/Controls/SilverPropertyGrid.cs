/*
 * Wraps a property grid control, handing its layout element to a BasePropertyGrid that does the
 * actual grid work.
 */
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverPropertyGrid : BaseDataControl
    {
        public BasePropertyGrid PropertyGrid { get; private set; }

        public SilverPropertyGrid(BasePage page, string componentId) : base(page, componentId)
        {
            this.PropertyGrid = new BasePropertyGrid(page, ControlLayoutElement);
        }
    }
}
