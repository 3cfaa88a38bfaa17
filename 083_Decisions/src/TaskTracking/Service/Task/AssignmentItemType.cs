/*
 * Enumerates four assignment item kinds; with no explicit values, their numbers follow declaration
 * order.
 */
namespace Decisions.TaskTracking.Service.Task
{
    public enum AssignmentItemType
    {
        Account,
        Group,
        FolderRight,
        Role
    }
}
