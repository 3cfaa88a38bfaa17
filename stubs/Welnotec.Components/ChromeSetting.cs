// Stand-in for the UI library's type Welnotec.Core.ChromeSetting.
namespace Welnotec.Core
{
    /// <summary>Which parts of the portal's frame (top bar, folder tree) a page shows (URL parameter Chrome).</summary>
    public enum ChromeSetting
    {
        NoChrome,
        SmallChrome,
        TopBarOnly,
        TopBarFolderTreeCollapsed,
        NoTopBarHasFolderTree,
        NoTopBarFolderTreeCollapsed
    }
}
