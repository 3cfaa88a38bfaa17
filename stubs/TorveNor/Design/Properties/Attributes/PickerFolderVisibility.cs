// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.PickerFolderVisibility.
namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Which folders a folder picker shows.</summary>
    public enum PickerFolderVisibility
    {
        Normal,
        RootAccessible,
        FullDescendants,
        EntityFolders,
        AllowEntityInstantiation
    }
}
