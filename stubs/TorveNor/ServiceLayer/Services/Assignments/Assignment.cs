// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.Assignment.
using System;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>A folder's assignment for one of its states (State): whom the folder is assigned to while it is in that state (its members).</summary>
    [ORMEntity("assignment")]
    [DataContract]
    public class Assignment : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string assignmentId;

        [ORMField]
        private bool completed;

        [ORMField]
        private bool hidden;

        [ORMField]
        private bool hasStateChanged;

        [ORMField]
        private string assignmentHandlerType;

        [ORMField]
        private string validOnlyInFolderState;

        [ORMField]
        private string priority;

        [ORMField]
        private DateTime? lateDate;

        [ORMField]
        private System.DateTime startDate;

        [ORMField]
        private byte[] handlerData;

        [DataMember]
        public string AssignmentId
        {
            get { return assignmentId; }
            set { assignmentId = value; }
        }

        [DataMember]
        public bool Completed
        {
            get { return completed; }
            set { completed = value; }
        }

        [DataMember]
        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        [DataMember]
        public bool HasStateChanged
        {
            get { return hasStateChanged; }
            set { hasStateChanged = value; }
        }

        [DataMember]
        public System.DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        /// <summary>Whether the assignment still waits for its assignees: neither completed nor hidden.</summary>
        public bool IsCurrent
        {
            get { return !completed && !hidden; }
        }

        /// <summary>
        /// The handler that gives the assignment's actions, kept with the assignment (written by
        /// WritableHelper, its type in AssignmentHandlerType).
        /// </summary>
        public IAssignmentHandler Handler
        {
            get { return handlerData == null ? null : TorveNor.Design.ConfigurationStorage.Attributes.WritableHelper.Read(handlerData) as IAssignmentHandler; }
            set
            {
                handlerData = value == null ? null : TorveNor.Design.ConfigurationStorage.Attributes.WritableHelper.Write(value);
                assignmentHandlerType = value == null ? null : value.GetType().FullName;
            }
        }

        /// <summary>The full name of the Handler's type.</summary>
        [DataMember]
        public string AssignmentHandlerType
        {
            get { return assignmentHandlerType; }
            set { assignmentHandlerType = value; }
        }

        /// <summary>The folder state (its name) the assignment is for.</summary>
        [DataMember]
        public string ValidOnlyInFolderState
        {
            get { return validOnlyInFolderState; }
            set { validOnlyInFolderState = value; }
        }

        [DataMember]
        public string Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        [DataMember]
        public DateTime? LateDate
        {
            get { return lateDate; }
            set { lateDate = value; }
        }

        /// <summary>The e-mail addresses of the accounts assigned directly.</summary>
        public string[] AssignedUsers
        {
            get { return AssignmentService.Instance.GetNonEffectiveAccountsWithAssignment(null, AssignmentId).Select(a => a.EmailAddress).ToArray(); }
        }

        /// <summary>The names of the groups assigned.</summary>
        public string[] AssignedGroups
        {
            get { return AssignmentService.Instance.GetGroupsWithAssignment(null, AssignmentId).Select(g => g.EntityName).ToArray(); }
        }
    }
}
