// Stand-in for the platform's type TorveNor.Design.Properties.Attributes.PickerFolders.
namespace TorveNor.Design.Properties.Attributes
{
    /// <summary>Which folder trees a picker starts from.</summary>
    public enum PickerFolders
    {
        All,
        AllFolders,
        AssetManagement
    }
}
