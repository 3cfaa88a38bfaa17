// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Portal.GroupBrowserSilverlightBehavior.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Portal
{
    /// <summary>A portal folder behaviour that clients exchange by name.</summary>
    [DataContract]
    public class GroupBrowserSilverlightBehavior
    {
    }
}
