/*
 * Page model for a data grid's add button. The constructor binds the first button-type input as
 * the actionable element, Text reads that input's value attribute, and IsSemantic checks whether
 * any input exists under the layout.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.Controls
{
    public class SilverDynamicDataGridAddButton : BaseActionControl
    {
        public SilverDynamicDataGridAddButton(BasePage page, string componentId) : base(page,componentId)
        {
            // Set default Actionable Element
            ActionableElement = ControlLayoutElement.FindElement(By.CssSelector("input[type='button']"));
        }

        public override string Text => ActionableElement.GetAttribute("value");

        public bool IsSemantic() => GetButton() != null;

        private IWebElement GetButton() => ControlLayoutElement.FindElementSafe(By.TagName("input"));
    }
}
