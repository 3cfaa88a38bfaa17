/*
 * Plain serialisable record of one server check-in log entry. CalculateDifferences takes its
 * RevisionId, Date and UserName from the newest entry to describe the branch's last check-in.
 */
using System;
using System.Runtime.Serialization;

namespace Decisions.DesignerRepository.Client
{
    /// <summary>One check-in of a project's branch on the server (an entry of its log).</summary>
    [DataContract]
    public class ModuleCheckinInfo
    {
        /// <summary>
        /// CalculateDifferences reports this as the server's current revision.
        /// </summary>
        [DataMember]
        public string RevisionId { get; set; }

        [DataMember]
        public string ModuleName { get; set; }

        [DataMember]
        public string BranchName { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public int ResourcesCount { get; set; }
    }
}
