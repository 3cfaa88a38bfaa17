/*
 * Serializable record naming one assignee of a task assignment, with its assignment ID, task ID
 * and item type.
 */
using TorveNor.Data.ORMapper;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Decisions.TaskTracking.Service.Task {
    [DataContract]
    public class AssigneeItem {
        /// <summary>
        /// Sets all four members from the arguments. DataContractSerializer fills members without
        /// calling a constructor, so this one only serves code that builds items directly.
        /// </summary>
        public AssigneeItem(string name, string assignmentID, string taskID, AssignmentItemType itemType) {
            this.AssigneeName = name;
            this.AssignmentID = assignmentID;
            this.TaskID = taskID;
            this.ItemType = itemType;
        }
        [DataMember]
        public string AssignmentID { get; set; }
        [DataMember]
        public string AssigneeName { get; set; }
        [DataMember]
        public string TaskID { get; set; }
        [DataMember]
        public AssignmentItemType ItemType { get; set; }
    }
}
