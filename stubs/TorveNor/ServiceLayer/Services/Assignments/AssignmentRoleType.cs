// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.AssignmentRoleType.
using System.Runtime.Serialization;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>A role an assignment can name (by its EntityName).</summary>
    [DataContract]
    public class AssignmentRoleType : AbstractFolderEntity
    {
        [ORMPrimaryKeyField]
        private string assignmentRoleTypeId;

        [DataMember]
        public string AssignmentRoleTypeId { get { return assignmentRoleTypeId; } set { assignmentRoleTypeId = value; } }
    }
}
