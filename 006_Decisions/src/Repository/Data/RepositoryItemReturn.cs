/*
 * Returns one repository entry together with its stored versions: identity and type names, module
 * and folder ids, release-stage flags, tags, the local copy in LocalItem and the version list in
 * Versions. HasBeta, HasDevelopment, HasHotFix and HasProductionRelease are stored values, not
 * computed from Versions, so they can disagree with the list when a sender sets them
 * independently. All members are plain properties over private fields.
 */
using System.Runtime.Serialization;

namespace Decisions.Repository.Data;

/// <summary>
/// repository item return object - used to return a repository item info with versions
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class RepositoryItemReturn
{
   private string DescriptionField;

   private string EntityIdField;

   private string EntityNameField;

   private string FullTypeNameField;

   /// <summary>
   /// Each of the four release-stage flags defaults to false when absent.
   /// </summary>
   private bool HasBetaField;

   private bool HasDevelopmentField;

   private bool HasHotFixField;

   private bool HasProductionReleaseField;

   /// <summary>
   /// Not derived from Versions or Tags; a folder entry may still carry versions if the sender
   /// includes them.
   /// </summary>
   private bool IsFolderField;

   /// <summary>
   /// Non-nullable, so an omitted LastUpdated reads as DateTime.MinValue.
   /// </summary>
   private System.DateTime LastUpdatedField;

   /// <summary>
   /// A separate object from any element of Versions, because the contract keeps no references.
   /// Matching LocalItem to a version after deserialization therefore needs a comparison of ids or
   /// revisions, not of references.
   /// </summary>
   private RepositoryItemInfo LocalItemField;

   private string ModuleIdField;

   private string RepositoryFolderIdField;

   private string RepositoryFullPathField;

   /// <summary>
   /// Revision is a field of its own and is not kept in step with the revisions inside Versions. An
   /// omitted value reads as 0.
   /// </summary>
   private int RevisionField;

   private string ShortTypeNameField;

   private string StateField;

   /// <summary>
   /// Tags and Versions are null when omitted and empty when sent empty, so code that iterates them
   /// must handle both.
   /// </summary>
   private string[] TagsField;

   private RepositoryItemInfo[] VersionsField;

   [DataMember()]
   public string Description
   {
      get
      {
         return this.DescriptionField;
      }
      set
      {
         this.DescriptionField = value;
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
   public bool HasBeta
   {
      get
      {
         return this.HasBetaField;
      }
      set
      {
         this.HasBetaField = value;
      }
   }

   [DataMember()]
   public bool HasDevelopment
   {
      get
      {
         return this.HasDevelopmentField;
      }
      set
      {
         this.HasDevelopmentField = value;
      }
   }

   [DataMember()]
   public bool HasHotFix
   {
      get
      {
         return this.HasHotFixField;
      }
      set
      {
         this.HasHotFixField = value;
      }
   }

   [DataMember()]
   public bool HasProductionRelease
   {
      get
      {
         return this.HasProductionReleaseField;
      }
      set
      {
         this.HasProductionReleaseField = value;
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
   public System.DateTime LastUpdated
   {
      get
      {
         return this.LastUpdatedField;
      }
      set
      {
         this.LastUpdatedField = value;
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
   public string ModuleId
   {
      get
      {
         return this.ModuleIdField;
      }
      set
      {
         this.ModuleIdField = value;
      }
   }

   [DataMember()]
   public string RepositoryFolderId
   {
      get
      {
         return this.RepositoryFolderIdField;
      }
      set
      {
         this.RepositoryFolderIdField = value;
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
   public int Revision
   {
      get
      {
         return this.RevisionField;
      }
      set
      {
         this.RevisionField = value;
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
   public string State
   {
      get
      {
         return this.StateField;
      }
      set
      {
         this.StateField = value;
      }
   }

   [DataMember()]
   public string[] Tags
   {
      get
      {
         return this.TagsField;
      }
      set
      {
         this.TagsField = value;
      }
   }

   [DataMember()]
   public RepositoryItemInfo[] Versions
   {
      get
      {
         return this.VersionsField;
      }
      set
      {
         this.VersionsField = value;
      }
   }
}
