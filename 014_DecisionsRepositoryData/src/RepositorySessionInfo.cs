/*
 * Data contract for a check-in session summary, the type returned by CompleteCheckinSession.
 */
namespace Decisions.Repository.Data
{
#region Using Directives

using System;
using System.Runtime.Serialization;

using TorveNor.ServiceLayer.Services.ContextData;

#endregion

  /// <summary>
  /// KnownType lets the data contract serializer accept RepositoryItemInfo instances in members
  /// whose declared type is more general.
  /// </summary>
  [DataContract]
  [KnownType(typeof(RepositoryItemInfo))]
  public class RepositorySessionInfo
  {
    #region Instance Members

    [DataMember]
    public string Id { get; set; }
    [DataMember]
    public string PlatformVersion { get; set; }
    [DataMember]
    public string SvnVersion { get; set; }
    [DataMember]
    public DateTime? BuildDateTime { get; set; }
    [DataMember]
    public string State { get; set; }
    /// <summary>
    /// Revision is nullable, so a missing revision stays distinct from zero.
    /// </summary>
    [DataMember]
    public int? Revision { get; set; }
    [DataMember]
    public string HostName { get; set; }
    [DataMember]
    public string UploadedBy { get; set; }
    [DataMember]
    public DateTime CompletedOnDate { get; set; }
    /// <summary>
    /// Items are carried as DataPair entries, not typed properties.
    /// </summary>
    [DataMember]
    public TorveNor.ServiceLayer.Services.ContextData.DataPair[] Items { get; set; }

    #endregion
  }
}
