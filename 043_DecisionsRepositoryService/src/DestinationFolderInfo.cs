/*
 * Serializable description of a candidate target folder for a checkout, listed in
 * CheckoutObjectInfo.Destinations and chosen as SelectedDestination. It holds ids, names and three
 * flags, with no logic.
 */
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Repository.Service.Data;

namespace Decisions.Repository.Service
{
    [DataContract]
    public class DestinationFolderInfo
    {
        [DataMember]
        public string FolderId { get; set; }
        [DataMember]
        public string ParentFolderId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public bool Imported { get; set; }
        [DataMember]
        public bool Current { get; set; }
        [DataMember]
        public bool Exists { get; set; }
    }
}
