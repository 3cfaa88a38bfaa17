/*
 * Serializable checkout row for one repository item, which may also act as a folder holding nested
 * rows. Setting Item keeps ParentFolderId equal to the item's folder id. Setting AllVersions
 * recomputes HasMultipleVersions. Nested rows are appended through AddToFolderContents, which
 * keeps a private list and the serialized FolderContents array in step. The rest holds local and
 * remote change flags, candidate destinations and the chosen one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Repository.Service.Data;

namespace Decisions.Repository.Service
{
    [DataContract]
    public class CheckoutObjectInfo
    {
        private RepositoryItem item;
        private RepositoryItem[] allVersions;

        /// <summary>
        /// Only the constructor path creates the list, so AddToFolderContents still checks for
        /// null.
        /// </summary>
        public CheckoutObjectInfo()
        {
            FolderContentsList = new List<CheckoutObjectInfo>();
        }

        [DataMember]
        public string EntityId { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string ShortTypeName { get; set; }
        /// <summary>
        /// Derived value: a null item clears ParentFolderId. Assigning ParentFolderId directly
        /// afterwards overrides the derived value.
        /// </summary>
        [DataMember]
        public RepositoryItem Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
                if (item == null)
                    ParentFolderId = null;
                else
                {
                    ParentFolderId = item.FolderId;
                }
            }
        }
        [DataMember]
        public string ParentFolderId { get; set; }
        [DataMember]
        public string RepositoryFullPath { get; set; }
        [DataMember]
        public RepositoryItem[] AllVersions
        {
            get
            {
                return allVersions;
            }
            set
            {
                allVersions = value;
                // Example: two or more versions give true, while one version, an empty array or
                // null give false.
                HasMultipleVersions = ((allVersions != null) && (allVersions.Length > 1));
            }
        }
        [DataMember]
        public bool HasMultipleVersions { get; set; }

        [DataMember]
        public RepositoryItem LocalItem { get; set; }
        [DataMember]
        public bool LocalModified { get; set; }
        [DataMember]
        public bool RemoteModified { get; set; }
        [DataMember]
        public bool ParentFolderMissing { get; set; }
        [DataMember]
        public bool ParentFolderImported { get; set; }
        [DataMember]
        public bool IsFolder { get; set; }
        [DataMember]
        public CheckoutObjectInfo[] FolderContents { get; set; }

        public void AddToFolderContents(CheckoutObjectInfo i)
        {
            // The list may be null after deserialization since constructors do not run then, so it
            // is recreated on demand from any received FolderContents.
            if (FolderContentsList == null)
                FolderContentsList = FolderContents == null ? new List<CheckoutObjectInfo>() : new List<CheckoutObjectInfo>(FolderContents);
            FolderContentsList.Add(i);
            // Each add copies the whole list into a new array, so FolderContents always includes
            // the latest child. Adding n children copies about n²/2 elements in total.
            FolderContents = FolderContentsList.ToArray();
        }

        /// <summary>
        /// Not a data member, so only the FolderContents array crosses the wire.
        /// </summary>
        private List<CheckoutObjectInfo> FolderContentsList { get; set; }

        [DataMember]
        public DestinationFolderInfo[] Destinations { get; set; }
        [DataMember]
        public DestinationFolderInfo SelectedDestination { get; set; }
        [DataMember]
        public CheckedOutObjectState ObjectState { get; set; }
        [DataMember]
        public bool Included { get; set; }
    }
}
