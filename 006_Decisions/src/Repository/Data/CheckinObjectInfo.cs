/*
 * Carries one entity's check-in status as a data contract object, exchanged as serialized data.
 * Each public property is a plain getter and setter over a private field. Only the properties
 * marked as data members are written, so the private field names never appear in the serialized
 * form. No property validates or derives anything, and nothing here ties related values together,
 * such as IsNew with IsModified or the local revision with the server revision.
 */
using System;
using System.Runtime.Serialization;

namespace Decisions.Repository.Data;

/// <summary>
/// checkin object info
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class CheckinObjectInfo
{

   /// <summary>
   /// Status is free text rather than an enum, so any value the sender supplies deserializes
   /// without a range check.
   /// </summary>
   private string CheckinStatusField;

   private string EntityIDField;

   private string EntityNameField;

   /// <summary>
   /// With IncludedByEntityName, this names another entity by id and name. Data members are not
   /// required by default, so both are null when the sender omits them.
   /// </summary>
   private string IncludedByEntityIDField;

   private string IncludedByEntityNameField;

   private bool IsModifiedField;

   private bool IsNewField;

   /// <summary>
   /// The local and server revisions are strings, so comparing them as text is ordinal, not
   /// numeric: "10" sorts before "9".
   /// </summary>
   private string LocalRevisionField;

   private string LocalStateField;

   private string ModifiedByField;

   /// <summary>
   /// Nullable, so a timestamp that was never sent stays null and can be told apart from a real
   /// value.
   /// </summary>
   private Nullable<System.DateTime> ModifiedOnField;

   private string ModifiedStatusField;

   private string ModuleNameField;

   private string ServerRevisionField;

   private string ServerStateField;

   private string ShortTypeNameField;

   private string TypeNameField;

   private string VersionField;

   /// <summary>
   /// With no Order set, the data contract serializer writes members in alphabetical order, so this
   /// property comes first. Renaming any property changes both its element name and its position.
   /// </summary>
   [DataMember()]
   public string CheckinStatus
   {
      get
      {
         return this.CheckinStatusField;
      }
      set
      {
         this.CheckinStatusField = value;
      }
   }

   [DataMember()]
   public string EntityID
   {
      get
      {
         return this.EntityIDField;
      }
      set
      {
         this.EntityIDField = value;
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
   public string IncludedByEntityID
   {
      get
      {
         return this.IncludedByEntityIDField;
      }
      set
      {
         this.IncludedByEntityIDField = value;
      }
   }

   [DataMember()]
   public string IncludedByEntityName
   {
      get
      {
         return this.IncludedByEntityNameField;
      }
      set
      {
         this.IncludedByEntityNameField = value;
      }
   }

   /// <summary>
   /// IsModified and IsNew are independent booleans that default to false when absent; both can be
   /// true at once.
   /// </summary>
   [DataMember()]
   public bool IsModified
   {
      get
      {
         return this.IsModifiedField;
      }
      set
      {
         this.IsModifiedField = value;
      }
   }

   [DataMember()]
   public bool IsNew
   {
      get
      {
         return this.IsNewField;
      }
      set
      {
         this.IsNewField = value;
      }
   }

   [DataMember()]
   public string LocalRevision
   {
      get
      {
         return this.LocalRevisionField;
      }
      set
      {
         this.LocalRevisionField = value;
      }
   }

   [DataMember()]
   public string LocalState
   {
      get
      {
         return this.LocalStateField;
      }
      set
      {
         this.LocalStateField = value;
      }
   }

   [DataMember()]
   public string ModifiedBy
   {
      get
      {
         return this.ModifiedByField;
      }
      set
      {
         this.ModifiedByField = value;
      }
   }

   [DataMember()]
   public Nullable<System.DateTime> ModifiedOn
   {
      get
      {
         return this.ModifiedOnField;
      }
      set
      {
         this.ModifiedOnField = value;
      }
   }

   [DataMember()]
   public string ModifiedStatus
   {
      get
      {
         return this.ModifiedStatusField;
      }
      set
      {
         this.ModifiedStatusField = value;
      }
   }

   [DataMember()]
   public string ModuleName
   {
      get
      {
         return this.ModuleNameField;
      }
      set
      {
         this.ModuleNameField = value;
      }
   }

   [DataMember()]
   public string ServerRevision
   {
      get
      {
         return this.ServerRevisionField;
      }
      set
      {
         this.ServerRevisionField = value;
      }
   }

   [DataMember()]
   public string ServerState
   {
      get
      {
         return this.ServerStateField;
      }
      set
      {
         this.ServerStateField = value;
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
   public string TypeName
   {
      get
      {
         return this.TypeNameField;
      }
      set
      {
         this.TypeNameField = value;
      }
   }

   /// <summary>
   /// Version is a string and is not checked against LocalRevision or ServerRevision.
   /// </summary>
   [DataMember()]
   public string Version
   {
      get
      {
         return this.VersionField;
      }
      set
      {
         this.VersionField = value;
      }
   }
}
