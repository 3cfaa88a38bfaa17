// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderViewData.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>The data of a folder's view, as the platform's folder services hand it out.</summary>
    [DataContract]
    public class FolderViewData
    {
        /// <summary>The folder the view is of.</summary>
        [DataMember]
        public string FolderId { get; set; }

        /// <summary>The named values the folder's view shows (its behaviour's additional view data).</summary>
        [DataMember]
        public TorveNor.ServiceLayer.Services.ContextData.DataPair[] FolderData { get; set; }
    }
}
