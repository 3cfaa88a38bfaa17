// Stand-in for the platform's type TorveNor.Design.Properties.SelectStringEditorType.

namespace TorveNor.Design.Properties
{
    /// <summary>How a select-string editor shows its choices.</summary>
    public enum SelectStringEditorType
    {
        DropdownList,
        Dropdown,
        DropDown,
        ComboBox,
        Combo,
        RadioButton,
        RadioButtonsSideBySide,
        Picker,
        Options,
        SelectString,
        AsProperty,
        inplace
    }
}
