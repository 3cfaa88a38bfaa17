/*
 * Implements a flow step that takes a task id and a state name, finds the assignment for that
 * state, and adds the requested accounts and groups to it. Each newly added account or group first
 * gets Open permission on the assignment's folder if it lacks it. Ids that do not resolve are
 * handled according to the Bad Assignment input. When permissions are supplied, the requested
 * folder rights are merged with the assignment's current rights. Reads and permission grants run
 * under a system context, while assignment changes run under the current user's context.
 * FolderPermissions is the input shape for the requested rights.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Assignments;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Design.Properties;


namespace Decisions.TaskTracking.Service.FlowSteps
{
    [Writable]
    [AutoRegisterStep("Change Assignment", "Integration", "Task Management")]
    class ChangeAssignmentStep : ISyncStep
    {

        public DataDescription[] InputData
        {
            get
            {
                // Run looks up each value by these exact names, so renaming an input here means
                // changing the matching key in Run. Run reads "Assign To User or Group" as a
                // string array.
                List<DataDescription> inData = new List<DataDescription>(new DataDescription[]{
                    new DataDescription(new DecisionsNativeType(typeof(string)), "TaskId", false ),
                    new DataDescription(new DecisionsNativeType(typeof(string)), "State Name", false ),
                    new DataDescription(new DecisionsNativeType(typeof(BadAssignment)), "Bad Assignment", false ),
                    new DataDescription(new DecisionsNativeType(typeof(string)), "Assign To User or Group", true , true),
                    new DataDescription(new DecisionsNativeType(typeof(FolderPermissions)), "Assign To Permision", false, true)
                });
                return inData.ToArray();
            }
        }


        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // The only outcome, so Run returns "Done" on every path that does not throw.
                return new OutcomeScenarioData[] { new OutcomeScenarioData("Done") };
            }
        }


        public ResultData Run(StepStartData data)
        {
            // ToString is called before the empty check, so a missing TaskId entry fails here
            // rather than with the message below.
            string taskId = data.Data["TaskId"].ToString();
            if (string.IsNullOrEmpty(taskId)) throw new System.InvalidOperationException("TaskId wasn't specified.");
            string taskState = (string)data.Data["State Name"];
            if (string.IsNullOrEmpty(taskState)) throw new System.InvalidOperationException("TaskState wasn't specified.");
            // A null list becomes an empty array, so the lookup gets no ids and neither add loop
            // runs.
            string[] toStringArray = (string[])data.Data["Assign To User or Group"] ?? new string[0];
            FolderPermissions toPermission = (FolderPermissions)data.Data["Assign To Permision"];
            // When no Bad Assignment value is given, unresolved ids are logged as a warning rather
            // than stopping the step.
            BadAssignment badAssignment = (BadAssignment)(data.Data["Bad Assignment"] ?? BadAssignment.IgnoreWithWarning);

            // Every lookup after this works only on the first match; any further assignments for
            // the same task and state are left unchanged.
            Assignment[] assignments = AssignmentService.Instance.GetAssignmentsInFolderByFolderState(UserContextHolder.GetCurrent(), taskId, taskState);
            if (assignments == null || assignments.Length == 0) throw new System.InvalidOperationException("Could not find Assignment.");
            Assignment assigment = assignments.FirstOrDefault();

            AccountAndGroupsReturn accountsAndGroupsInfo = AccountService.Instance.GetAccountAndGroupInfo(new SystemUserContext(), toStringArray);
            // StopExecution throws before anything is changed, so no partial assignment is
            // written.
            if (badAssignment == BadAssignment.StopExecution && (accountsAndGroupsInfo.BadIds != null && accountsAndGroupsInfo.BadIds.Length > 0))
                throw new Exception($"Invalid Assignments for Task State {taskState} - {String.Join(",",accountsAndGroupsInfo.BadIds)}");

            if (badAssignment == BadAssignment.IgnoreWithWarning && (accountsAndGroupsInfo.BadIds != null && accountsAndGroupsInfo.BadIds.Length > 0))
                new Log("FlowStep").LogWarn(null, $"Invalid Assignments for Task State {taskState} - {String.Join(",", accountsAndGroupsInfo.BadIds)}");
            // get all of the current account and group assignments
            Account[] accounts = null;
            // These are the accounts already on the assignment, used below to skip duplicates.
            if (assigment != null) accounts = AssignmentService.Instance.GetNonEffectiveAccountsWithAssignment(new SystemUserContext(), assigment.AssignmentId);

            foreach (Account account in accountsAndGroupsInfo.AccountsInfo ?? new Account[0])
            {
                // With accounts null, the lifted comparison null > 0 is false, so the account is
                // not skipped and gets added.
                if (accounts?.Count(ac => ac.AccountID == account.AccountID) > 0) continue;
                // The check masks the Open bit out of the effective permission. Open is added only
                // when that bit is missing, so existing rights are kept and not granted twice.
                if (((int)FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), assigment.EntityFolderID, account.AccountID) & (int)FolderPermission.Open) != (int)FolderPermission.Open)
                {
                    FolderService.Instance.AddAccountPermission(new SystemUserContext(), assigment.EntityFolderID, account.AccountID, FolderPermission.Open);
                }
                // This runs after the folder grant, so the new assignee can open the folder.
                AssignmentService.Instance.AddAssignmentForUser(UserContextHolder.GetCurrent(), assigment.AssignmentId, account.AccountID, UserIdentifierType.Account);
            }
            // Groups get the same steps as accounts: skip those already assigned, grant Open if
            // missing, then add them.
            Group[] gps = AssignmentService.Instance.GetGroupsWithAssignment(new SystemUserContext(), assigment.AssignmentId);
            foreach (Group group in accountsAndGroupsInfo.GroupInfo ?? new Group[0])
            {
                if (gps?.Count(gp => gp.GroupId == group.GroupId) > 0) continue;
                if (((int)FolderService.Instance.GetGroupEffectivePermission(new SystemUserContext(), assigment.EntityFolderID, group.GroupId) & (int)FolderPermission.Open) != (int)FolderPermission.Open)
                {
                    FolderService.Instance.AddGroupPermission(new SystemUserContext(), assigment.EntityFolderID, group.GroupId, FolderPermission.Open);
                }
                AssignmentService.Instance.AddAssignmentForGroup(UserContextHolder.GetCurrent(), assigment.AssignmentId, group.GroupId, GroupIdentifierType.Group);
            }

            // Current rights are read before any change so they can be carried into the new set.
            AssignmentFolderRights[] currentRights = AssignmentService.Instance.GetAssignedFolderRightsForAssignment(new SystemUserContext(), assigment.AssignmentId);

            // With no permissions given, folder rights stay as they are and only the assignee
            // changes apply.
            if (toPermission != null)
            {
                HashSet<AssignmentFolderRights> newRights = new HashSet<AssignmentFolderRights>();
                // Each right is kept if it is requested or already held, so rights are only ever
                // added here. For example, current {View} with only CanEdit requested gives {Edit,
                // View}.
                if (toPermission.CanAdd || currentRights.Contains(AssignmentFolderRights.Add))
                    newRights.Add(AssignmentFolderRights.Add);
                if (toPermission.CanAdministrate || currentRights.Contains(AssignmentFolderRights.Administrate))
                    newRights.Add(AssignmentFolderRights.Administrate);
                if (toPermission.CanDelete || currentRights.Contains(AssignmentFolderRights.Delete))
                    newRights.Add(AssignmentFolderRights.Delete);
                if (toPermission.CanEdit || currentRights.Contains(AssignmentFolderRights.Edit))
                    newRights.Add(AssignmentFolderRights.Edit);
                if (toPermission.CanView || currentRights.Contains(AssignmentFolderRights.View))
                    newRights.Add(AssignmentFolderRights.View);
                if (toPermission.CanOpen || currentRights.Contains(AssignmentFolderRights.Open))
                    newRights.Add(AssignmentFolderRights.Open);
                if (toPermission.CanUse || currentRights.Contains(AssignmentFolderRights.Use))
                    newRights.Add(AssignmentFolderRights.Use);
                // This call gets the merged set, which is why rights already held are carried over
                // above.
                AssignmentService.Instance.SetAssignmentForFolderRights(UserContextHolder.GetCurrent(), assigment.AssignmentId, newRights.ToArray<AssignmentFolderRights>());
            }

            return new ResultData("Done");
        }

        [PropertyHidden]
        public Flow Flow { get; set; }

        [PropertyHidden]
        public FlowStep FlowStep { get; set; }
    }

    /// <summary>
    /// Holds the requested folder rights. Every flag starts false, so an instance with nothing set
    /// adds no rights in the merge.
    /// </summary>
    public class FolderPermissions
    {
        bool canAdd = false;

        [PropertyClassification(new string[] { "Pick Folder Permissions" }, "Can Add", 4)]
        public bool CanAdd
        {
            get { return canAdd; }
            set { canAdd = value; }
        }
        bool canDelete = false;

        [PropertyClassification(new string[] { "Pick Folder Permissions" }, "Can Delete", 5)]
        public bool CanDelete
        {
            get { return canDelete; }
            set { canDelete = value; }
        }
        bool canView = false;

        [PropertyClassification(new string[] { "Pick Folder Permissions" }, "Can View", 2)]
        public bool CanView
        {
            get { return canView; }
            set { canView = value; }
        }
        bool canEdit = false;

        [PropertyClassification(new string[] { "Pick Folder Permissions" }, "Can Edit", 3)]
        public bool CanEdit
        {
            get { return canEdit; }
            set { canEdit = value; }
        }
        bool canAdministrate = false;

        [PropertyClassification(new string[] { "Pick Folder Permissions" }, "Can Administrate", 6)]
        public bool CanAdministrate
        {
            get { return canAdministrate; }
            set { canAdministrate = value; }
        }
        bool canOpen = false;

        [PropertyClassification(new string[] { "Pick Folder Permissions" }, "Can Open", 1)]
        public bool CanOpen
        {
            get { return canOpen; }
            set { canOpen = value; }
        }
        bool canUse = false;

        /// <summary>
        /// The numbers across these attributes run Use 0, Open 1, View 2, Edit 3, Add 4, Delete 5,
        /// Administrate 6, which is not the order in which the properties are declared.
        /// </summary>
        [PropertyClassification(new string[] { "Pick Folder Permissions" }, "Can Use", 0)]
        public bool CanUse
        {
            get { return canUse; }
            set { canUse = value; }
        }

    }
}
