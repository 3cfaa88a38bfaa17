// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.MakeSelectionType.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>How a single-choice selection is shown.</summary>
    public enum MakeSelectionType
    {
        Dropdown,
        DropDownList,
        DropdownWithValueDisplay,
        EnumerableComboBox
    }
}
