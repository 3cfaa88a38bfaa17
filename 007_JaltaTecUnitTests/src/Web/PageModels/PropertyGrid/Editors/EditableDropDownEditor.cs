/*
 * Gives access to an editable drop-down field through two helpers, each created on first access
 * and then reused.
 */
using JaltaTec.UnitTests.Web.PageModels.Common;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class EditableDropDownEditor : BaseEditor
    {
        private CommonComboBox comboBox = null;
        private AutoCompleteList autoCompleteList = null;

        public EditableDropDownEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public CommonComboBox ComboBox
        {
            get
            {
                // CommonComboBox finds its .common-dropdown-main element once in its constructor,
                // so the cached box keeps the element found at first access.
                if (comboBox == null) comboBox = new CommonComboBox(this, FieldContainer);
                return comboBox;
            }
        }

        public AutoCompleteList AutoCompleteList
        {
            get
            {
                if (autoCompleteList == null) autoCompleteList = new AutoCompleteList(this);
                return autoCompleteList;
            }
        }
    }
}
