/*
 * Adapts the select-element picker page model to chart sources, locating its pick button by the
 * element id pick.
 */
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.Editors
{
    public class ChartSourcePickerEditor : SelectElementRegistrationEditor
    {
        public ChartSourcePickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        protected override By pickButtonSelector => By.Id("pick");
    }
}
