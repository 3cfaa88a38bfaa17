using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class DataDescriptionPathEditor : BaseEditor
    {
        /// <summary>
        /// Built on first use of Input and reused after that.
        /// </summary>
        private ComboBoxPageElement combobox = null;

        /// <summary>
        /// Page object for the path editor: a combo input plus add and edit buttons inside
        /// ".dd-path-editor-holder".
        /// </summary>
        public DataDescriptionPathEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {
        }

        /// <summary>
        /// Get path editor
        /// </summary>
        private IWebElement PathEditor => FindElementByCss(FieldContainer, ".dd-path-editor-holder");

        /// <summary>
        /// Get path editor input
        /// </summary>
        private IWebElement PathEditorInput => PathEditor.FindElementSafe(By.ClassName("dd-path-editor__input-container"));
        
        /// <summary>
        /// Get ComboBox for input
        /// </summary>
        public ComboBoxPageElement Input
        {
            get
            {
                // Built lazily because FieldContainer is needed; the same instance is kept for the
                // editor's lifetime.
                if (combobox == null)
                    combobox = new ComboBoxPageElement(this, FieldContainer);
                return combobox;
            }
        }
        
        /// <summary>
        /// Get add input button
        /// </summary>
        private IWebElement PathEditorAddInput => PathEditor.FindElementSafe(By.ClassName("dd-path-editor__add-input"));

        /// <summary>
        /// Click on add input button
        /// </summary>
        public void AddInput()
        {
            PathEditorAddInput.Click();
        }
        
        /// <summary>
        /// Get edit icon for path editor
        /// </summary>
        private IWebElement PathEditorEdit => PathEditor.FindElementSafe(By.ClassName("dd-path-editor__edit"));
        
        /// <summary>
        /// Click on edit icon 
        /// </summary>
        public void Edit()
        {
            PathEditorEdit.Click();
        }
    }
}
