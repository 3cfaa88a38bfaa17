/*
 * A folder picker attribute whose root comes from the named property. Its choices are limited,
 * through the union filter, to flow set template folders and flow set folders.
 */
using TorveNor.Design.Properties.Attributes;

namespace Decisions.FlowSets
{
    public class FlowSetFolderPickerEditorAttribute : FolderPickerEditorAttribute {

        public FlowSetFolderPickerEditorAttribute(string rootFolderIdPropertyName)
            : base(rootFolderIdPropertyName, "Pick FlowSet Folder", null, PickerFolders.All, PickerActions.All) {
        }

        protected override string[] FilterNames => [typeof(FlowSetFoldersBehaviorFilter).FullName];
    }
}
