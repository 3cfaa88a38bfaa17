/*
 * Page model for a wizard property grid. A BasePropertyGrid is built over the
 * .silver-wizardpropertygrid container, and focus and style checks reach into the grid by class or
 * by data path.
 */
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using JaltaTec.UnitTests.Web.PageModels.PropertyGrid;
using OpenQA.Selenium;
using Welnotec.Components;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverWizardPropertyGrid : BaseDataControl
    {
        IWebElement wizardPropertyGrid;
        public BasePropertyGrid PropertyGrid { get; private set; }


        public SilverWizardPropertyGrid(BasePage page, string componentId) : base(page, componentId)
        {
            wizardPropertyGrid = FindElementByCss(ControlLayoutElement, ".silver-wizardpropertygrid");
            PropertyGrid = new BasePropertyGrid(page, wizardPropertyGrid);
        }
        /// <summary>
        /// Looked up again on every access, so it follows the page after a re-render; it is the
        /// first element with the textbox class under the layout.
        /// </summary>
        IWebElement ActiveElement => ControlLayoutElement.FindElementSafe(By.ClassName("textbox"));


        public void SetFocus()
        {
            ActiveElement.Focus();
        }

        public override bool IsActive()
        {
            return IsElementActive(ActiveElement);
        }

        public void AssertCssStyleOfContainer(string css, string cssValue, string message)
        {
            AssertCssValue(wizardPropertyGrid, css, cssValue, message);
        }

        public void AssertCssStyleOfNodeCategory(string dataPath, string css, string cssValue, string message)
        {
            // Checks the span with the Eminus class inside the editor element that PropertyGrid
            // returns for dataPath.
            var element = PropertyGrid.GetEditorElementByPath(dataPath).FindElementSafe(By.CssSelector("span.Eminus"));
            AssertCssValue(element, css, cssValue, message);
        }

        public void AssertCssStyleOfNodeLabel(string dataPath, string css, string cssValue, string message)
        {
            // Same lookup as the category check, but for the element with the field-label class.
            var element = PropertyGrid.GetEditorElementByPath(dataPath).FindElementSafe(By.ClassName("field-label"));
            AssertCssValue(element, css, cssValue, message);
        }
    }
}
