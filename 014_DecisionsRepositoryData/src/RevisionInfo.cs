/*
 * Data contract for one revision: its number, version label, date and uploader, as listed by the
 * revision queries.
 */
namespace Decisions.Repository.Data
{
#region Using Directives

using System;
using System.Runtime.Serialization;

#endregion

  [DataContract]
  public class RevisionInfo
  {
    #region Instance Members

    [DataMember]
    public int Revision { get; set; }

    [DataMember]
    public string Version { get; set; }

    [DataMember]
    public DateTime Date { get; set; }

    [DataMember]
    public string UploadedBy { get; set; }

    #endregion
  }
}
