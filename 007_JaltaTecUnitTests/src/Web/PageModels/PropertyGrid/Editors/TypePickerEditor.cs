/*
 * Property-grid editor for a type field. A combo box in the field container opens a popup, which
 * is returned wrapped as a TreeView.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;
using OpenQA.Selenium;
using System.Linq;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class TypePickerEditor : BaseEditor
    {
        private ComboBoxPageElement comboBox = null;

        public TypePickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid) { }

        public ComboBoxPageElement ComboBox 
        {
            get
            {
                if (comboBox == null) 
                    comboBox = new ComboBoxPageElement(this, FieldContainer);
                return comboBox;
            }
        }

        /// <summary>
        /// Searches the whole driver rather than the field container, and yields the first visible
        /// combo popup or null.
        /// </summary>
        private IWebElement List => _driver.FindElements(By.ClassName("dp-popup-layer__combobox"))?.FirstOrDefault(s => s.Displayed);
        public TreeView OpenList()
        {
            if (List == null)   
            {
                // Clicks the arrow again on each poll until List finds a visible popup.
                WaitUntil(() =>
                {
                    ComboBox.ClickOnArrowButton();
                    return List != null;
                });
            }
            // List is looked up again here, so the TreeView wraps whichever popup is visible at
            // this moment.
            return new TreeView(_driver, List);
        }

    }
}
