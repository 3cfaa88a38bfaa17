/*
 * Data contract that returns one repository item's identity, location, tags, per-state flags and
 * version details to service callers.
 */
namespace Decisions.Repository.Data
{
  using System;
  using System.Runtime.Serialization;


  [DataContract]
  public class RepositoryItemReturn
  {
    [DataMember]
    public string EntityId { get; set; }
    
    [DataMember]
    public string EntityName { get; set; }
    
    [DataMember]
    public string ShortTypeName { get; set; }
    
    [DataMember]
    public string FullTypeName { get; set; }
    
    [DataMember]
    public string RepositoryFolderId { get; set; }
    
    [DataMember]
    public string RepositoryFullPath { get; set; }
    
    /// <summary>
    /// Tags arrive as a string array, which may be null when no tags were set.
    /// </summary>
    [DataMember]
    public string[] Tags { get; set; }
    
    [DataMember]
    public string ModuleId { get; set; }
    
    [DataMember]
    public string Description { get; set; }
    
    /// <summary>
    /// LastUpdated is non-nullable, so an unset value serializes as DateTime.MinValue.
    /// </summary>
    [DataMember]
    public DateTime LastUpdated { get; set; }
    
    [DataMember]
    public bool HasDevelopment { get; set; }
    
    [DataMember]
    public bool HasBeta { get; set; }
    
    [DataMember]
    public bool HasHotFix { get; set; }
    
    [DataMember]
    public bool HasProductionRelease { get; set; }
    
    /// <summary>
    /// A plain string, not an ItemState value.
    /// </summary>
    [DataMember]
    public string State { get; set; }
    
    [DataMember]
    public int Revision { get; set; }
    
    /// <summary>
    /// Versions holds RepositoryItemInfo entries, and LocalItem below uses the same type.
    /// </summary>
    [DataMember]
    public RepositoryItemInfo[] Versions { get; set; }
    
    [DataMember]
    public RepositoryItemInfo LocalItem { get; set; }
    
    [DataMember]
    public bool IsFolder { get; set; }
  }
}
