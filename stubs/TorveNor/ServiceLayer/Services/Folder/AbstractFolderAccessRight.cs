// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.AbstractFolderAccessRight.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The base of the entities that give accounts or groups access to a folder.</summary>
    [DataContract]
    public abstract class AbstractFolderAccessRight : AbstractFolderEntity
    {
    }
}
