// Stand-in for the platform's type TorveNor.ServiceLayer.Services.RootNodes.SpecialRootNodeFolder.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.RootNodes
{
    /// <summary>A platform folder (not a user's) shown at the root of the portal's tree.</summary>
    [DataContract]
    public class SpecialRootNodeFolder : RootNodeFolder
    {
    }
}
