// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.ViewPageData.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>A view (page) a folder offers.</summary>
    [DataContract]
    public class ViewPageData
    {
        /// <summary>The page's name among the folder's views.</summary>
        [DataMember]
        public string ViewPageName { get; set; }
    }
}
