/*
 * Serializable record that groups the assignees of one task state under its name, with a flag
 * marking whether it is the current state.
 */
using TorveNor.Data.ORMapper;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Decisions.TaskTracking.Service.Task {
    [DataContract]
    public class StateAssignmentItem {
        [DataMember]
        public string StateName { get; set; }
        [DataMember]
        public AssigneeItem[] Assignees { get; set; }
        [DataMember]
        public bool IsCurrentState { get; set; }
        [DataMember]
        public string AssignmentID { get; set; }
        [DataMember]
        public string TaskID { get; set; }
    }
}
