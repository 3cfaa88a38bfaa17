// Stand-in for the platform's type TorveNor.ServiceLayer.Services.RootNodes.FolderPosition.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.RootNodes
{
    /// <summary>Where a root node is shown in the portal.</summary>
    [DataContract]
    public enum FolderPosition
    {
        [EnumMember] Left,
        [EnumMember] Top
    }
}
