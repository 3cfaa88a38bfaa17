// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.WebPageViewData.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>A page a folder shows.</summary>
    [DataContract]
    public class WebPageViewData : ViewPageData
    {
    }
}
