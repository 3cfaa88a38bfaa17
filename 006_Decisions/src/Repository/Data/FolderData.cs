/*
 * Describes one repository folder for browsing: its kind, id, name, a path and a full path. All
 * six members are plain properties with no link between Path, FullPath and Name, so changing Name
 * or Path leaves FullPath as it was.
 */
using System.Runtime.Serialization;

namespace Decisions.Repository.Data;

/// <summary>
/// folder data contract class for browsing the repository
/// </summary>
[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class FolderData
{
   /// <summary>
   /// When omitted from the serialized data, this enum field keeps its zero value.
   /// </summary>
   private RepositoryFolderKind FolderKindField;

   private string FullPathField;

   private string IdField;

   private bool IsSharedRepositoryModuleField;

   private string NameField;

   private string PathField;

   [DataMember()]
   public RepositoryFolderKind FolderKind
   {
      get
      {
         return this.FolderKindField;
      }
      set
      {
         this.FolderKindField = value;
      }
   }

   [DataMember()]
   public string FullPath
   {
      get
      {
         return this.FullPathField;
      }
      set
      {
         this.FullPathField = value;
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

   /// <summary>
   /// Defaults to false when the element is absent.
   /// </summary>
   [DataMember()]
   public bool IsSharedRepositoryModule
   {
      get
      {
         return this.IsSharedRepositoryModuleField;
      }
      set
      {
         this.IsSharedRepositoryModuleField = value;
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
   public string Path
   {
      get
      {
         return this.PathField;
      }
      set
      {
         this.PathField = value;
      }
   }
}
