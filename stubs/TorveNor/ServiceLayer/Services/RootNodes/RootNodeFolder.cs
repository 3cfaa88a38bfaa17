// Stand-in for the platform's type TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.RootNodes
{
    /// <summary>A folder shown at the root of the portal's tree.</summary>
    [DataContract]
    public class RootNodeFolder : AbstractRootNode
    {
        [DataMember]
        public string FolderID { get; set; }
    }
}
