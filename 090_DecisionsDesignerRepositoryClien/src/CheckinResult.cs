/*
 * Data contract returned from a check-in: the new revision id, per-resource check-in details and
 * any error messages.
 */
using System;
using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Client
{
    [DataContract()]
    public class CheckinResult
    {
        [DataMember]
        public String RevisionId { get; set; }

        [DataMember]
        public ResourceCheckinInfo[] Resources { get; set; }

        [DataMember]
        public String[] Errors { get; set; }
    }
}
