// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.FolderPickerEditorAttribute.
using System;

namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>
    /// Edits a property by picking a folder: of folders carrying an extension data type, under a
    /// root folder (or the folder a property names), with a title, what it shows and allows.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter)]
    public class FolderPickerEditorAttribute : Attribute
    {
        public FolderPickerEditorAttribute()
        {
        }

        public FolderPickerEditorAttribute(string extensionDataType, string rootFolderId, string title, PickerFolderVisibility visibility = PickerFolderVisibility.Normal)
        {
            ExtensionDataType = extensionDataType;
            RootFolderId = rootFolderId;
            Title = title;
            Visibility = visibility;
        }

        public FolderPickerEditorAttribute(string rootFolderIdPropertyName, string title, string extensionDataType, PickerFolders folders, PickerActions actions)
        {
            RootFolderIdPropertyName = rootFolderIdPropertyName;
            Title = title;
            ExtensionDataType = extensionDataType;
            Folders = folders;
            Actions = actions;
        }

        public string ExtensionDataType { get; private set; }

        public string RootFolderId { get; private set; }

        public string RootFolderIdPropertyName { get; private set; }

        public string Title { get; private set; }

        public PickerFolderVisibility Visibility { get; private set; }

        public PickerFolders Folders { get; private set; }

        public PickerActions Actions { get; private set; }

        /// <summary>The search filters (type names) that limit which folders can be picked.</summary>
        protected virtual string[] FilterNames
        {
            get { return new string[0]; }
        }
    }
}
