/*
 * Page model for a chart series field: a combo box over its field-value element, and a color cell
 * with a preview swatch and a color picker icon.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    internal class ChartSeriesEditor : BaseEditor
    {
        CommonComboBox field = null;

        public ChartSeriesEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public CommonComboBox Field
        {
            get
            {
                IWebElement fieldElement = FieldContainer.FindElementSafe(By.ClassName("field-value"));

                // The field-value element is looked up on every access, but only the first result
                // is used to build the cached combo box; later lookups are not used.
                if (field == null)
                    field = new CommonComboBox(this, fieldElement);
                return field;
            }
        }

        IWebElement SeriesColor
        {
            get
            {
                // Found again on every access, so the preview and icon lookups always start from
                // the current cell.
                return FieldContainer.FindElementSafe(By.ClassName("seriesColorCell"));
            }
        }

        public void AssertPreviewColor(string backgroundColor, string faillMessage = null)
        {
            IWebElement container = SeriesColor.FindElementSafe(By.ClassName("PreviewColor"));
            AssertCssValue(container, "background-color", backgroundColor, "Preview color does not match, " + faillMessage);
        }

        public void ClickOnColorPickIcon()
        {
            SeriesColor.FindElementSafe(By.ClassName("color-picker")).Click();
        }
    }
}
