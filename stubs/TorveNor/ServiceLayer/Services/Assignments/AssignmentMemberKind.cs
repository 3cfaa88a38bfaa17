// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Assignments.AssignmentMemberKind.

namespace TorveNor.ServiceLayer.Services.Assignments
{
    /// <summary>What an assignment member names: an account, a group, folder rights or a role.</summary>
    public enum AssignmentMemberKind
    {
        User,
        Group,
        FolderRights,
        Role
    }
}
