// Stand-in for the platform's type TorveNor.ServiceLayer.Services.RootNodes.AbstractRootNode.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.RootNodes
{
    /// <summary>An entry of the portal's tree root.</summary>
    [DataContract]
    public class AbstractRootNode
    {
        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public FolderPosition FolderPosition { get; set; }
    }
}
