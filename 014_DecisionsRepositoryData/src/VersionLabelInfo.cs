/*
 * Data contract for a version label with its creation and modification audit fields, the type
 * returned by GetLatestVersion.
 */
namespace Decisions.Repository.Data
{
#region Using Directives

using System;
using System.Runtime.Serialization;

#endregion

  [DataContract]
  public class VersionLabelInfo
  {
    #region Instance Members

    [DataMember]
    public string Id { get; set; }

    [DataMember]
    public string Label { get; set; }

    [DataMember]
    public string CreatedBy { get; set; }

    /// <summary>
    /// Both dates are non-nullable, so unset values arrive as DateTime.MinValue.
    /// </summary>
    [DataMember]
    public DateTime CreatedOn { get; set; }

    [DataMember]
    public string ModifiedBy { get; set; }

    [DataMember]
    public DateTime ModifiedOn { get; set; }

    #endregion
  }
}
