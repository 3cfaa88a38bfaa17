// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.SubMenuBehavior.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>What a folder's entry in the menu tree shows under it (clients exchange it by name).</summary>
    [DataContract]
    public enum SubMenuBehavior
    {
        [EnumMember] Default,
        [EnumMember] OnlyChildFolders
    }
}
