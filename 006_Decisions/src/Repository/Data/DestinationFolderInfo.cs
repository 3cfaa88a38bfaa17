/*
 * Describes one candidate folder that a checked-out item can be placed into. The folder is
 * identified by FolderId and linked upward only by ParentFolderId. Current, Exists and Imported
 * are independent booleans that default to false when omitted from the serialized data.
 */
using System.Runtime.Serialization;

namespace Decisions.Repository.Data;

/// <summary>
/// destination for checkout item
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class DestinationFolderInfo
{
   /// <summary>
   /// No rule spans the instances, so a list in which several destinations are marked current is
   /// accepted here.
   /// </summary>
   private bool CurrentField;

   private string DisplayNameField;

   private bool ExistsField;

   private string FolderIdField;

   private bool ImportedField;

   private string NameField;

   /// <summary>
   /// The parent is referenced by id only, not embedded. Walking upward therefore needs the other
   /// DestinationFolderInfo objects or a lookup elsewhere.
   /// </summary>
   private string ParentFolderIdField;

   [DataMember()]
   public bool Current
   {
      get
      {
         return this.CurrentField;
      }
      set
      {
         this.CurrentField = value;
      }
   }

   [DataMember()]
   public string DisplayName
   {
      get
      {
         return this.DisplayNameField;
      }
      set
      {
         this.DisplayNameField = value;
      }
   }

   [DataMember()]
   public bool Exists
   {
      get
      {
         return this.ExistsField;
      }
      set
      {
         this.ExistsField = value;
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
   public bool Imported
   {
      get
      {
         return this.ImportedField;
      }
      set
      {
         this.ImportedField = value;
      }
   }

   [DataMember()]
   public string Name
   {
      get
      {
         return this.NameField;
      }
      set
      {
         this.NameField = value;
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
}
