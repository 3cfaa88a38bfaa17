/*
 * Opens a report merge-text field's editor by clicking its add-new element, which is looked up
 * again on each click.
 */
using OpenQA.Selenium;
using JaltaTec.UnitTests.Web.Extenders;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class ReportMergeTextEditor : BaseEditor
    {
        public ReportMergeTextEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        IWebElement ShowEditorElement => FieldContainer.FindElementSafe(By.ClassName("add-new"));
        public void ShowEditor() => ShowEditorElement.Click();
    }
}
