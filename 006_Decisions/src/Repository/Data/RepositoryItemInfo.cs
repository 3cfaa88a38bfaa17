/*
 * Holds the metadata of one stored item version: its area and folder, who changed and uploaded it
 * and when, and its checksum, size, revision and state. It appears both as single values and as
 * arrays inside the checkout and item-return contracts of this document. Every property is a plain
 * getter and setter, so no value is checked against another.
 */
using System.Runtime.Serialization;

namespace Decisions.Repository.Data;

/// <summary>
/// represents repository item info
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class RepositoryItemInfo
{

   private string AreaIdField;

   private string AreaNameField;

   private string CheckSumField;

   /// <summary>
   /// CustomVersion and VersionTag are separate members; nothing here requires a tag when the flag
   /// is set.
   /// </summary>
   private bool CustomVersionField;

   private string DataIdField;

   private string EntityNameField;

   private string FolderIdField;

   private string FolderNameField;

   private string IdField;

   private string LastModifiedByField;

   /// <summary>
   /// A non-nullable DateTime has no null state. An omitted date is left at DateTime.MinValue, and
   /// that is the only sign it was not sent.
   /// </summary>
   private System.DateTime LastModifiedDateField;

   private string ModifiedOnHostField;

   /// <summary>
   /// An omitted revision reads as 0, which cannot be told apart from a real revision numbered 0.
   /// </summary>
   private int RevisionField;

   private string SessionIdField;

   /// <summary>
   /// A 32-bit int, so sizes above int.MaxValue (2,147,483,647) cannot be represented. An omitted
   /// size reads as 0.
   /// </summary>
   private int SizeField;

   /// <summary>
   /// State is free text, not an enum, so any string deserializes.
   /// </summary>
   private string StateField;

   private string UploadedByField;

   /// <summary>
   /// Like LastModifiedDate, this falls back to DateTime.MinValue when absent.
   /// </summary>
   private System.DateTime UploadedDateField;

   private string VersionTagField;

   /// <summary>
   /// Defaults to false when absent.
   /// </summary>
   private bool WasRemovedField;

   [DataMember()]
   public string AreaId
   {
      get
      {
         return this.AreaIdField;
      }
      set
      {
         this.AreaIdField = value;
      }
   }

   [DataMember()]
   public string AreaName
   {
      get
      {
         return this.AreaNameField;
      }
      set
      {
         this.AreaNameField = value;
      }
   }

   [DataMember()]
   public string CheckSum
   {
      get
      {
         return this.CheckSumField;
      }
      set
      {
         this.CheckSumField = value;
      }
   }

   [DataMember()]
   public bool CustomVersion
   {
      get
      {
         return this.CustomVersionField;
      }
      set
      {
         this.CustomVersionField = value;
      }
   }

   [DataMember()]
   public string DataId
   {
      get
      {
         return this.DataIdField;
      }
      set
      {
         this.DataIdField = value;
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
   public string FolderId
   {
      get
      {
         return this.FolderIdField;
      }
      set
      {
         this.FolderIdField = value;
      }
   }

   [DataMember()]
   public string FolderName
   {
      get
      {
         return this.FolderNameField;
      }
      set
      {
         this.FolderNameField = value;
      }
   }

   [DataMember()]
   public string Id
   {
      get
      {
         return this.IdField;
      }
      set
      {
         this.IdField = value;
      }
   }

   [DataMember()]
   public string LastModifiedBy
   {
      get
      {
         return this.LastModifiedByField;
      }
      set
      {
         this.LastModifiedByField = value;
      }
   }

   [DataMember()]
   public System.DateTime LastModifiedDate
   {
      get
      {
         return this.LastModifiedDateField;
      }
      set
      {
         this.LastModifiedDateField = value;
      }
   }

   [DataMember()]
   public string ModifiedOnHost
   {
      get
      {
         return this.ModifiedOnHostField;
      }
      set
      {
         this.ModifiedOnHostField = value;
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
   public string SessionId
   {
      get
      {
         return this.SessionIdField;
      }
      set
      {
         this.SessionIdField = value;
      }
   }

   [DataMember()]
   public int Size
   {
      get
      {
         return this.SizeField;
      }
      set
      {
         this.SizeField = value;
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
   public string UploadedBy
   {
      get
      {
         return this.UploadedByField;
      }
      set
      {
         this.UploadedByField = value;
      }
   }

   [DataMember()]
   public System.DateTime UploadedDate
   {
      get
      {
         return this.UploadedDateField;
      }
      set
      {
         this.UploadedDateField = value;
      }
   }

   [DataMember()]
   public string VersionTag
   {
      get
      {
         return this.VersionTagField;
      }
      set
      {
         this.VersionTagField = value;
      }
   }

   [DataMember()]
   public bool WasRemoved
   {
      get
      {
         return this.WasRemovedField;
      }
      set
      {
         this.WasRemovedField = value;
      }
   }
}
