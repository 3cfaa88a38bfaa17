// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.SubMenuBehavior.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>A folder behaviour that clients exchange by name.</summary>
    [DataContract]
    public class SubMenuBehavior
    {
    }
}
