// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.PickerActions.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>What a picker lets the user do besides picking.</summary>
    [Flags]
    public enum PickerActions
    {
        None = 0,
        New = 1,
        Create = 2,
        Edit = 4,
        EditNew = 8,
        Remove = 16,
        FilterByOwner = 32,
        SimpleFlow = 64,
        All = New | Create | Edit | EditNew | Remove
    }
}
