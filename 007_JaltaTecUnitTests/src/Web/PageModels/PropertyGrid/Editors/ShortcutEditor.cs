/*
 * A shortcut field handled as a plain text input; Initialize only defers to StringEditor's lookup.
 */
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    class ShortcutEditor : StringEditor
    {
        public ShortcutEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        public override void Initialize()
        {
            base.Initialize();
        }
    }
}
