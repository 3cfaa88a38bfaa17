// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Folder.FolderForTree.
using System.Runtime.Serialization;

namespace TorveNor.ServiceLayer.Services.Folder
{
    /// <summary>A folder as a folder tree shows it.</summary>
    [DataContract]
    public class FolderForTree
    {
        /// <summary>The folder.</summary>
        [DataMember]
        public Folder Folder { get; set; }
    }
}
