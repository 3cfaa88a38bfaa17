/*
 * Pairs a task's ID with its task number as a serializable data contract. Both are plain strings
 * stored in private fields without checks.
 */
using System.Runtime.Serialization;

namespace Decisions.TaskTracking.Service
{
    [DataContract]
    public class TaskIdentifer
    {
        private string _taskId;
        private string _taskNumber;

        [DataMember]
        public string TaskID
        {
            get { return this._taskId; }
            set { this._taskId = value; }
        }

        [DataMember]
        public string TaskNumber
        {
            get { return this._taskNumber; }
            set { this._taskNumber = value; }
        }
    }
}
