/*
 * Reads the text of a read-only field, which Initialize finds once; before Initialize runs, Value
 * returns an empty string because the label is still null.
 */
using System;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class ReadOnlyEditor : BaseEditor
    {
        private IWebElement readOnlyLabel = null;
        public ReadOnlyEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        public override void Initialize()
        {
            readOnlyLabel = FieldContainer.FindElement(By.CssSelector("span.read-only-editor-text-wrap"));
        }

        public string Value
        {
            get
            {
                return readOnlyLabel != null ? readOnlyLabel.Text : String.Empty;
            }
        }
    }
}
