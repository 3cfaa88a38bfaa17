// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.SystemFolder.
namespace TorveNor.ServiceLayer.Services.Folder
{
    public enum SystemFolder
    {
        None,
        Root,
        Home,
        Default,
        History
    }
}
