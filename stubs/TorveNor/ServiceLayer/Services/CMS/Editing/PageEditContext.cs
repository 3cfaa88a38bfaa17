// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CMS.Editing.PageEditContext.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.CMS.Editing
{
    /// <summary>Where a CMS page being edited stands: its folder's path, and its site's folder and path.</summary>
    [DataContract]
    public class PageEditContext
    {
        [DataMember]
        public string PageFolderPath { get; set; }

        [DataMember]
        public string SiteFolderID { get; set; }

        [DataMember]
        public string SiteRootFolderPath { get; set; }
    }
}
