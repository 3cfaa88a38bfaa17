// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.SilverlightPortalPage.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>A page a folder shows.</summary>
    [DataContract]
    public class SilverlightPortalPage : ViewPageData
    {
        public SilverlightPortalPage()
        {
        }

        /// <summary>A page by its name and place among the folder's pages, showing a stored page (its id and its dashboard's id).</summary>
        public SilverlightPortalPage(string name, int order, string pageId, string dashboardId)
        {
            Name = name;
            Order = order;
            PageId = pageId;
            DashboardId = dashboardId;
        }

        /// <summary>A page by its view name, place and title, showing a stored page, on the given displays.</summary>
        public SilverlightPortalPage(string viewPageName, int order, string title, string configurationStorageId, DisplayType[] displayTypes)
        {
            ViewPageName = viewPageName;
            Order = order;
            Title = title;
            ConfigurationStorageID = configurationStorageId;
            DisplayType = displayTypes;
        }

        [DataMember]
        public string Title { get; set; }

        /// <summary>The id of the stored page shown.</summary>
        [DataMember]
        public string ConfigurationStorageID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Order { get; set; }

        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string DashboardId { get; set; }

        /// <summary>Where the page is shown.</summary>
        [DataMember]
        public DisplayType[] DisplayType { get; set; }
    }
}
