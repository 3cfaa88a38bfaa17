/*
 * Reads and writes the text input of a property grid field. The Input property finds the element
 * again on each access.
 */
using JaltaTec.UnitTests.Web.Extenders;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class CharArrayEditor : BaseEditor
    {
        public CharArrayEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        IWebElement Input
        {
            get
            {
                return this.FieldContainer.FindElementSafe(By.ClassName("text"));
            }
        }

        public string Value
        {
            set
            {
                // Clearing first makes the typed text replace the old value instead of being added
                // to it; Enter is sent after the text.
                Input.Clear();
                Input.SendKeys(value);
                Input.SendKeys(Keys.Enter);
            }
            get
            {
                return Input.GetAttribute("value");
            }
        }

    }
}
