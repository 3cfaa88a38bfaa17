// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.ParentFolderData.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>A folder above another one (FolderService.GetParentFolders gives them nearest first).</summary>
    [DataContract]
    public class ParentFolderData
    {
        [DataMember]
        public string FolderID { get; set; }

        [DataMember]
        public string FolderDisplayName { get; set; }
    }
}
