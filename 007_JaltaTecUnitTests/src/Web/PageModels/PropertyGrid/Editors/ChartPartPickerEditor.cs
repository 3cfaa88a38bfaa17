/*
 * Exposes a combo box page element over the editor's field container. It is created on first
 * access and reused after that, so FieldContainer must already be set.
 */
using JaltaTec.UnitTests.Web.PageModels.Controls;

namespace JaltaTec.UnitTests.Web.PageModels.PropertyGrid.Editors
{
    public class ChartPartPickerEditor : BaseEditor
    {
        ComboBoxPageElement combobox = null;
        public ChartPartPickerEditor(BasePropertyGrid propertyGrid) : base(propertyGrid)
        {

        }

        public ComboBoxPageElement ComboBox
        {
            get
            {
                if (combobox == null)
                    combobox = new ComboBoxPageElement(this, FieldContainer);
                return combobox;
            }
        }

    }
}
