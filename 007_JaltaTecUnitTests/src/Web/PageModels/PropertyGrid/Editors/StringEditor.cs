/*
 * Wraps a single-line text input in the property grid; Initialize must find it before Text or
 * Clear is used.
 */
using System;
using System.Threading;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class StringEditor : BaseEditor
    {
        private IWebElement stringEditor;
        public StringEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        public override void Initialize()
        {
            stringEditor = FieldContainer.FindElement(By.CssSelector("input[type='text']"));
        }

        public string Text
        {
            get
            {
                return stringEditor.GetAttribute("value");
            }
            set
            {
                // Keys append to the current value, so call Clear first to replace it; the
                // one-second pause follows every set.
                stringEditor.SendKeys(value);
                Thread.Sleep(TimeSpan.FromSeconds(1));
            }
        }

        public void Clear()
        {
            stringEditor.Clear();
        }
    }
}
