// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Association.AssociationTypesFolder.
using TorveNor.ServiceLayer.Services.Folder;

namespace TorveNor.ServiceLayer.Services.Association
{
    /// <summary>The behaviour of the folder that holds the kinds of links.</summary>
    public class AssociationTypesFolder : SystemFolderBehavior
    {
    }
}
