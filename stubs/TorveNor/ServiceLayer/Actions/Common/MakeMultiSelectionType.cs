// Stand-in for the platform's type TorveNor.ServiceLayer.Actions.Common.MakeMultiSelectionType.

namespace TorveNor.ServiceLayer.Actions.Common
{
    /// <summary>How a several-choice selection is shown.</summary>
    public enum MakeMultiSelectionType
    {
        Selection,
        StringList,
        ModalPopup,
        MultiSelectionPrompt,
        Checkbox
    }
}
