/*
 * Wraps a password input in the property grid; Initialize must find the input before Text or Clear
 * is used.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class PasswordTextModeEditor : BaseEditor
    {
        private IWebElement passwordTextModeEditor;
        public PasswordTextModeEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        public override void Initialize()
        {
            passwordTextModeEditor = FieldContainer.FindElement(By.CssSelector("input[type='password']"));
        }

        public string Text
        {
            get
            {
                return passwordTextModeEditor.GetAttribute("value");
            }
            set
            {
                // Typed keys are appended to the current value, so call Clear first to replace it.
                passwordTextModeEditor.SendKeys(value);
            }
        }

        public void Clear()
        {
            passwordTextModeEditor.Clear();
        }
    }
}
