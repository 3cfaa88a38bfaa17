// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType.
namespace TorveNor.ServiceLayer.Services.ConfigurationStorage
{
    public enum FolderSearchType
    {
        All,
        Direct,
        Recursive
    }
}
