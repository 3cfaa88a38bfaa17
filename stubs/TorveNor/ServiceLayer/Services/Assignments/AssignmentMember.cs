// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.AssignmentMember.
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>One member of an assignment: an account, a group, the folder rights it gives, or a role.</summary>
    [ORMEntity("assignment_member")]
    public class AssignmentMember : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string assignmentMemberId;

        [ORMField(typeof(KeyFieldConverter))]
        private string assignmentId;

        [ORMField(typeof(EnumFieldConverter))]
        private AssignmentMemberKind kind;

        [ORMField]
        private string memberValue;

        [ORMField]
        private long rights;

        public string AssignmentMemberId
        {
            get { return assignmentMemberId; }
            set { assignmentMemberId = value; }
        }

        public string AssignmentId
        {
            get { return assignmentId; }
            set { assignmentId = value; }
        }

        public AssignmentMemberKind Kind
        {
            get { return kind; }
            set { kind = value; }
        }

        /// <summary>The account id, group id or role name.</summary>
        public string MemberValue
        {
            get { return memberValue; }
            set { memberValue = value; }
        }

        public AssignmentFolderRights Rights
        {
            get { return (AssignmentFolderRights)rights; }
            set { rights = (long)value; }
        }
    }
}
