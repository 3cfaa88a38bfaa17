/*
 * Plain data contracts for sending repository items, check-in and check-out candidates,
 * destination folders, folders and per-account access across a service boundary. Each class is a
 * set of [DataMember] properties. Only FolderData has logic: its constructor derives Path and
 * IsSharedRepositoryModule from the full path. CheckoutObjectInfo nests the other types, holding
 * RepositoryItemInfo records for the item, its local copy and its versions, DestinationFolderInfo
 * choices, and, for folders, an array of further CheckoutObjectInfo, so a whole checkout tree
 * travels as one object graph.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Decisions.Repository.Data
{
    [DataContract]
    public class RepositoryItemInfo
    {
        [DataMember]
        public String Id { get; set; }
        [DataMember]
        public String EntityName { get; set; }
        [DataMember]
        public String UploadedBy { get; set; }
        [DataMember]
        public DateTime UploadedDate { get; set; }
        [DataMember]
        public String ModifiedOnHost { get; set; }
        [DataMember]
        public String VersionTag { get; set; }
        [DataMember]
        public int Revision { get; set; }
        [DataMember]
        public String SessionId { get; set; }
        [DataMember]
        public int Size { get; set; }
        [DataMember]
        public String DataId { get; set; }
        [DataMember]
        public String CheckSum { get; set; }
        [DataMember]
        public String LastModifiedBy { get; set; }
        [DataMember]
        public DateTime LastModifiedDate { get; set; }
        [DataMember]
        public bool WasRemoved { get; set; }
        [DataMember]
        public String FolderId { get; set; }
        [DataMember]
        public String FolderName { get; set; }
        [DataMember]
        public bool CustomVersion { get; set; }
        [DataMember]
        public String State { get; set; }
        [DataMember]
        public String AreaId { get; set; }
        [DataMember]
        public String AreaName { get; set; }
    
    }

    [DataContract]
    public class CheckinObjectInfo
    {
        [DataMember]
        public  String EntityID { get; set; }
        [DataMember]
        public  String EntityName { get; set; }
        [DataMember]
        public  String IncludedByEntityID { get; set; }
        [DataMember]
        public  String IncludedByEntityName { get; set; }
        [DataMember]
        public  String ModifiedBy { get; set; }
        /// <summary>
        /// Nullable, unlike the DateTime members of RepositoryItemInfo, so a candidate with no
        /// modification time can be sent with no value rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public  DateTime? ModifiedOn { get; set; }
        [DataMember]
        public  String ModuleName { get; set; }
        [DataMember]
        public  String ShortTypeName { get; set; }
        [DataMember]
        public  String TypeName { get; set; }

        [DataMember]
        public  String LocalRevision { get; set; }
        [DataMember]
        public  String LocalState { get; set; }
        [DataMember]
        public  String ServerState { get; set; }
        [DataMember]
        public  String Version { get; set; }
        [DataMember]
        public String ServerRevision { get; set; }
        [DataMember]
        public bool IsModified { get; set; }
        [DataMember]
        public bool IsNew { get; set; }
        [DataMember]
        public String ModifiedStatus { get; set; }
        [DataMember]
        public String CheckinStatus { get; set; }

    }

    [DataContract]
    public class CheckoutObjectInfo
    {
        #region Properties

        [DataMember]
        public String EntityId { get; set; }
        [DataMember]
        public String EntityName { get; set; }
        [DataMember]
        public String ShortTypeName { get; set; }
        [DataMember]
        public String FullTypeName { get; set; }
        /// <summary>
        /// Item, LocalItem and each entry of AllVersions reuse RepositoryItemInfo;
        /// HasMultipleVersions is a separate flag and this class does not compute it from
        /// AllVersions.
        /// </summary>
        [DataMember]
        public RepositoryItemInfo Item { get; set; }

        [DataMember]
        public String ParentFolderId { get; set; }
        [DataMember]
        public String RepositoryFullPath { get; set; }
        [DataMember]
        public RepositoryItemInfo[] AllVersions { get; set; }
        [DataMember]
        public bool HasMultipleVersions { get; set; }

        [DataMember]
        public RepositoryItemInfo LocalItem { get; set; }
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
        /// <summary>
        /// Recursive: a folder entry carries its children as further CheckoutObjectInfo, and each
        /// child may itself be a folder with contents.
        /// </summary>
        [DataMember]
        public CheckoutObjectInfo[] FolderContents { get; set; }

        [DataMember]
        public DestinationFolderInfo[] Destinations { get; set; }
        /// <summary>
        /// Held as its own object, not as an index into Destinations, so nothing here guarantees it
        /// is one of those entries.
        /// </summary>
        [DataMember]
        public DestinationFolderInfo SelectedDestination { get; set; }
        [DataMember]
        public CheckedOutObjectState ObjectState { get; set; }
        [DataMember]
        public bool Included { get; set; }

        #endregion
    }

    [DataContract]
    public class DestinationFolderInfo
    {
        #region Properties

        [DataMember]
        public String FolderId { get; set; }
        [DataMember]
        public String ParentFolderId { get; set; }
        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String DisplayName{ get; set; }
        [DataMember]
        public bool Imported { get; set; }
        [DataMember]
        public bool Current{ get; set; }
        [DataMember]
        public bool Exists { get; set; }

        #endregion
    }

    [DataContract]
    public class FolderData
    {
        #region Constructors

        /// <summary>
        /// Private, so code outside the class has to supply all five arguments of the public
        /// constructor.
        /// </summary>
        private FolderData() { }
        /// <summary>
        /// The isSharedRepositoryModule argument is stored first, but every branch below overwrites
        /// it, so the final flag depends only on fullPath.
        /// </summary>
        public FolderData(String name, String id, bool isSharedRepositoryModule, String fullPath, RepositoryFolderKind folderKind)
        {
            this.Name = name;
            this.Id = id;
            this.IsSharedRepositoryModule = isSharedRepositoryModule;
            this.FullPath = fullPath;

            // A null path gives a null Path and marks the folder as not shared.
            if (fullPath == null)
            {
                this.Path = null;
                this.IsSharedRepositoryModule = false;
            }
            else
            {
                // Drops everything up to and including the first '/'; if there is no slash,
                // IndexOf returns -1 and Substring(0) keeps the whole string.
                int index = fullPath.IndexOf('/');
                this.Path = fullPath.Substring(index + 1);

                // User repositories drop one more leading segment. For example, "Repository
                // (User)/u1/Docs/Sub" becomes "u1/Docs/Sub" and then "Docs/Sub", marked not
                // shared, while "Shared/Docs" becomes "Docs", marked shared.
                if (fullPath.StartsWith("Repository (User)"))
                {
                    this.IsSharedRepositoryModule = false;
                    index = this.Path.IndexOf('/');
                    this.Path = this.Path.Substring(index + 1);
                }
                else
                    this.IsSharedRepositoryModule = true;
            }

            this.FolderKind = folderKind;
        }

        #endregion

        #region Properties

        [DataMember]
        public String Name { get; set; }
        [DataMember]
        public String Id { get; set; }
        [DataMember]
        public bool IsSharedRepositoryModule { get; set; }
        [DataMember]
        public String FullPath { get; set; }
        [DataMember]
        public String Path { get; set; }
        [DataMember]
        public RepositoryFolderKind FolderKind { get; set; }

        #endregion
    }

    [DataContract]
    public class RepositoryAccess
    {
        [DataMember]
        public String AccountId { get; set; }
        [DataMember]
        public bool CanAdd { get; set; }
        [DataMember]
        public ItemState[] CanCheckoutStates { get; set; }
        /// <summary>
        /// Each entry pairs a module folder with a RepositoryPermission value for this AccountId.
        /// </summary>
        [DataMember]
        public Tuple<FolderData, RepositoryPermission>[] Modules { get; set; }
    }
}
