/*
 * Reads a read-only field's text from the first element whose class attribute contains
 * DisplayStringEditor_, so suffixed class names also match.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.Extensions;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class DisplayStringEditor : BaseEditor
    {
        public DisplayStringEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }
        
        public string Text => FieldContainer.FindElementSafe(By.CssSelector("[class*='DisplayStringEditor_']")).Text;
    }
}
