/*
 * Describes one node of a checkout tree, either a folder or a single item, together with the
 * folders it may be placed into. FolderContents nests further nodes of this same type, so a whole
 * hierarchy travels as one object graph. Item, LocalItem and AllVersions hold RepositoryItemInfo
 * values, while Destinations and SelectedDestination hold DestinationFolderInfo values. Every
 * property is an unvalidated getter and setter over a private field, and no flag is computed from
 * the other members.
 */
using System.Runtime.Serialization;

namespace Decisions.Repository.Data;

/// <summary>
/// represents a folder or file item
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class CheckoutObjectInfo
{
   /// <summary>
   /// Each child is serialized in full inside its parent. The contract does not preserve
   /// references, so an instance reachable twice is written twice and comes back as two separate
   /// objects. A null array (absent) is distinct from an empty one.
   /// </summary>
   private CheckoutObjectInfo[] FolderContentsField;

   private string FullTypeNameField;

   /// <summary>
   /// Stored independently of AllVersions and never recomputed from its length, so it can be true
   /// while zero or one version is listed.
   /// </summary>
   private bool HasMultipleVersionsField;

   private bool IncludedField;

   /// <summary>
   /// IsFolder is not derived from FolderContents, so a folder node can arrive with FolderContents
   /// null.
   /// </summary>
   private bool IsFolderField;

   private RepositoryItemInfo ItemField;

   private RepositoryItemInfo LocalItemField;

   private bool LocalModifiedField;

   /// <summary>
   /// When this element is missing during deserialization, the field keeps the enum's zero value.
   /// </summary>
   private CheckedOutObjectState ObjectStateField;

   private string ParentFolderIdField;

   private bool RemoteModifiedField;

   private string RepositoryFullPathField;

   private string ShortTypeNameField;

   /// <summary>
   /// Versions are copies of RepositoryItemInfo data. Item and LocalItem deserialize as separate
   /// objects even when their content equals an entry here.
   /// </summary>
   private RepositoryItemInfo[] AllVersionsField;

   private DestinationFolderInfo[] DestinationsField;

   private string EntityIdField;

   private string EntityNameField;

   /// <summary>
   /// ParentFolderImported and ParentFolderMissing are separate flags with no rule between them, so
   /// all four combinations are representable.
   /// </summary>
   private bool ParentFolderImportedField;

   private bool ParentFolderMissingField;

   /// <summary>
   /// Deserialized as its own object rather than as a reference into Destinations. After a round
   /// trip it matches an array element by content only, so a reference comparison against
   /// Destinations finds nothing.
   /// </summary>
   private DestinationFolderInfo SelectedDestinationField;

   [DataMember()]
   public CheckoutObjectInfo[] FolderContents
   {
      get
      {
         return this.FolderContentsField;
      }
      set
      {
         this.FolderContentsField = value;
      }
   }

   [DataMember()]
   public string FullTypeName
   {
      get
      {
         return this.FullTypeNameField;
      }
      set
      {
         this.FullTypeNameField = value;
      }
   }

   [DataMember()]
   public bool HasMultipleVersions
   {
      get
      {
         return this.HasMultipleVersionsField;
      }
      set
      {
         this.HasMultipleVersionsField = value;
      }
   }

   [DataMember()]
   public bool Included
   {
      get
      {
         return this.IncludedField;
      }
      set
      {
         this.IncludedField = value;
      }
   }

   [DataMember()]
   public bool IsFolder
   {
      get
      {
         return this.IsFolderField;
      }
      set
      {
         this.IsFolderField = value;
      }
   }

   [DataMember()]
   public RepositoryItemInfo Item
   {
      get
      {
         return this.ItemField;
      }
      set
      {
         this.ItemField = value;
      }
   }

   [DataMember()]
   public RepositoryItemInfo LocalItem
   {
      get
      {
         return this.LocalItemField;
      }
      set
      {
         this.LocalItemField = value;
      }
   }

   [DataMember()]
   public bool LocalModified
   {
      get
      {
         return this.LocalModifiedField;
      }
      set
      {
         this.LocalModifiedField = value;
      }
   }

   [DataMember()]
   public CheckedOutObjectState ObjectState
   {
      get
      {
         return this.ObjectStateField;
      }
      set
      {
         this.ObjectStateField = value;
      }
   }

   [DataMember()]
   public string ParentFolderId
   {
      get
      {
         return this.ParentFolderIdField;
      }
      set
      {
         this.ParentFolderIdField = value;
      }
   }

   [DataMember()]
   public bool RemoteModified
   {
      get
      {
         return this.RemoteModifiedField;
      }
      set
      {
         this.RemoteModifiedField = value;
      }
   }

   [DataMember()]
   public string RepositoryFullPath
   {
      get
      {
         return this.RepositoryFullPathField;
      }
      set
      {
         this.RepositoryFullPathField = value;
      }
   }

   [DataMember()]
   public string ShortTypeName
   {
      get
      {
         return this.ShortTypeNameField;
      }
      set
      {
         this.ShortTypeNameField = value;
      }
   }

   [DataMember()]
   public RepositoryItemInfo[] AllVersions
   {
      get
      {
         return this.AllVersionsField;
      }
      set
      {
         this.AllVersionsField = value;
      }
   }

   [DataMember()]
   public DestinationFolderInfo[] Destinations
   {
      get
      {
         return this.DestinationsField;
      }
      set
      {
         this.DestinationsField = value;
      }
   }

   [DataMember()]
   public string EntityId
   {
      get
      {
         return this.EntityIdField;
      }
      set
      {
         this.EntityIdField = value;
      }
   }

   [DataMember()]
   public string EntityName
   {
      get
      {
         return this.EntityNameField;
      }
      set
      {
         this.EntityNameField = value;
      }
   }

   [DataMember()]
   public bool ParentFolderImported
   {
      get
      {
         return this.ParentFolderImportedField;
      }
      set
      {
         this.ParentFolderImportedField = value;
      }
   }

   [DataMember()]
   public bool ParentFolderMissing
   {
      get
      {
         return this.ParentFolderMissingField;
      }
      set
      {
         this.ParentFolderMissingField = value;
      }
   }

   [DataMember()]
   public DestinationFolderInfo SelectedDestination
   {
      get
      {
         return this.SelectedDestinationField;
      }
      set
      {
         this.SelectedDestinationField = value;
      }
   }
}
