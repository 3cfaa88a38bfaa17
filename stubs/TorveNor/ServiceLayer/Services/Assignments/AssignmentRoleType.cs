// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.AssignmentRoleType.
using System.Linq;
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

        [ORMField(typeof(StringArrayFieldConverter))]
        private string[] assignedAccountIds;

        /// <summary>The accounts that have the role (kept by their ids).</summary>
        public TorveNor.ServiceLayer.Services.Accounts.Account[] AssignedAccounts
        {
            get
            {
                return (assignedAccountIds ?? new string[0])
                    .Select(id => TorveNor.ServiceLayer.Services.Accounts.AccountService.Instance.GetByID(null, id))
                    .Where(a => a != null).ToArray();
            }
            set { assignedAccountIds = (value ?? new TorveNor.ServiceLayer.Services.Accounts.Account[0]).Where(a => a != null).Select(a => a.AccountID).ToArray(); }
        }
    }
}
