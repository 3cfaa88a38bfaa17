/*
 * Manages the classification tree of a task type: the top folder is named "Classifications" and
 * every folder below it uses this behavior. GetFolderActions offers actions based on the user's
 * effective permission on the folder, and its "Find Tickets" action gets a report id from
 * CreateReportForClassification, which reuses a saved report or builds and saves one. New levels
 * come from AddClassificationLevel, which uses SetClassification to reuse or create one folder per
 * path segment. The depth and description helpers both read GetParentFolders, stopping at the
 * folder named "Classifications".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Decisions.TaskTracking.Service.Task;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.Report;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.Utilities;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Classification
{
    public class TaskClassificationFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// Used only by SetClassification to query Folder rows directly by behavior type, parent id
        /// and name.
        /// </summary>
        DynamicORM orm = new DynamicORM();
        /// <summary>
        /// Permissions on a classification folder take in both its ancestors and its descendants.
        /// </summary>
        public override FolderPermissionBehavior PermissionBehavior
        {
            get
            {
                return FolderPermissionBehavior.IncludeAncestorsAndDescendants;
            }
        }

        public override bool CanBeUnset()
        {
            return false;
        }

        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool? ShowBrowseView()
        {
            return true;
        }


        /// <summary>
        /// Permissions are read under a system context for the current account, so the lookup
        /// itself does not depend on the caller's rights.
        /// </summary>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            Account acct = UserContextHolder.GetCurrent().GetAccount();
            FolderPermission userFolderPermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, acct.AccountID);

            bool canEdit = 64 == ((int)FolderPermission.Edit & (int)userFolderPermission);
            bool isAdmin = (FolderPermission.Admin & userFolderPermission) == FolderPermission.Admin;

            if (isAdmin)
                actions.Add(new NavigateToFolderAction("Go To " + folder.EntityName, "Goes to selected folder", null, folder.FolderID)
                {
                    RefreshScope = ActionRefreshScope.Menu,
                    IsDefaultGridAction = true,
                    AllowGroupActions = false
                });

            // Added for every user, and built while the action list is assembled, so the first
            // time the actions are shown for a classification its report is created and saved.
            actions.Add(new PreviewReportAction(CreateReportForClassification(folder.FolderID))
            {
                Name = "Find Tickets"
            });

            
            if (canEdit)
            {
                // Depths start at 0 for a direct child of the root, so the add actions appear only
                // for depths 0 to 7 and for the root itself.
                int current = GetClassificationDepth(folder);

                //You can only have 8 levels of classification
                if (current < 8)
                {
                    actions.Add(new GetStringAction("Add Classifications(Multiple)", "Adds classification levels", new InvokeServiceParamMethod<string>(AddClassificationLevel), "Add Multiple Classification levels ", "Put one level per line (Use '.' or '/' to sepreate levels)", null, GetTextType.MultiLine));
                    actions.Add(new GetStringGoToFolderAction("Add Classification(Single)", "Adds a single classification", new InvokeServiceParamMethod<string>(AddClassificationLevel), "Add a classification", "Classification name", null));
                }
            }

            return actions.ToArray();
        }

        /// <summary>
        /// Counts the parents returned before the first one named "Classifications". The root
        /// itself gives 0 without a lookup, and so does a direct child of it.
        /// </summary>
        private static int GetClassificationDepth(Folder folder)
        {
            int current = 0;
            if (folder.EntityName != "Classifications")
            {
                ParentFolderData[] parents = FolderService.Instance.GetParentFolders(UserContextHolder.GetCurrent(), folder.FolderID);
                foreach (ParentFolderData parent in parents)
                {
                    if (parent.FolderDisplayName != "Classifications")
                        current++;
                    else
                        break;
                }
            }
            return current;
        }

        /// <summary>
        /// Walks up through EntityFolderID for at most ten steps and returns the first folder whose
        /// behavior is TaskTypeFolderBehavior. It returns null when a folder has no parent id or
        /// when ten steps pass without a match.
        /// </summary>
        private Folder GetTaskTypeFolder(Folder classificationFolder)
        {
            for (int i = 0; i < 10; i++)
            {
                if (String.IsNullOrEmpty(classificationFolder.EntityFolderID))
                    return null;

                if (classificationFolder.FolderBehaviorType != typeof(TaskTypeFolderBehavior).FullName)
                    classificationFolder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), classificationFolder.EntityFolderID);
                else
                    return classificationFolder;
            }

            return null;
        }

        /// <summary>
        /// Reports are looked up by name in the task type's "Configuration Projects" folder, so
        /// calling this again for the same classification returns the saved id. For classification
        /// "Printers" under task type "Helpdesk", the name is "Printers Helpdesk Report".
        /// </summary>
        private string CreateReportForClassification(string folderId)
        {
            Folder f = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folderId);
            Folder tasktype = GetTaskTypeFolder(f);

            if (tasktype == null)
                throw new Exception("Task Type for the classification is not found");

            Folder reportsFolder = FolderService.Instance.GetFolderByParentIDAndName(UserContextHolder.GetCurrent(), tasktype.FolderID, "Configuration Projects");
            String reportName = f.EntityName + " " + tasktype.EntityName + " Report";
            ElementRegistration reportReg = ConfigurationStorageService.Instance.FindConfigurationInFolderByNameAndClassName(UserContextHolder.GetCurrent(), reportsFolder.FolderID, reportName, null);

            if (reportReg != null)
                return reportReg.ComponentRegistrationId;

            ElementRegistration reportRegistration = new ElementRegistration();
            ReportDefinition reportDef = new ReportDefinition();

            List<IReportFilter> list = new List<IReportFilter>();

            // The task data type is found by appending the task type folder's name to this
            // namespace, e.g. "Decisions.TaskTracking.Service.Task.Helpdesk", so the folder name
            // must match the type name.
            Type taskType = TypeUtilities.FindTypeByFullName("Decisions.TaskTracking.Service.Task." + tasktype.EntityName, true);
            if (taskType == null)
                throw new Exception("Type cannot be null");

            string taskDataTable = ORMEntityAttribute.Of(taskType).GetTableName(taskType);
            string taskTable = ORMEntityAttribute.Of(typeof(Folder)).GetTableName(typeof(Folder));
            // Builds the generic data source for the found task type at runtime, since the type is
            // known only from the folder name.
            Type dynamicType = typeof(TorveNor.Design.Report.Service.FilterFactory.DynamicTypeDataSource<>).MakeGenericType(taskType);

            IReportDataSource source = (IReportDataSource)Activator.CreateInstance(dynamicType, taskType);
            list.Add(source);
            // Filters on the classification folder's own name only, not its full path.
            list.Add(new TorveNor.Services.Core.ReportService.TasksFilters.TaskClassificationFilter()
            {
                Classification = f.EntityName
            });
            reportDef.Filters = list.ToArray();

            List<ReportColumn> reportColumns = new List<ReportColumn>();

            // Columns come from two tables: the Folder table for names, audit fields and state,
            // and the task data table for priority.
            reportColumns.Add(new ReportColumn(new ReportFieldData(taskTable, "entity_name", "Task Name", typeof(string))));
            reportColumns.Add(new ReportColumn(new ReportFieldData(taskDataTable, "priority", "Priority", typeof(string))));
            reportColumns.Add(new ReportColumn(new ReportFieldData(taskTable, "modified_by", "Last Saved By", typeof(string))));
            reportColumns.Add(new ReportColumn(new ReportFieldData(taskTable, "modified_date", "Last Saved On", typeof(DateTime))));
            reportColumns.Add(new ReportColumn(new ReportFieldData(taskTable, "created_by", "Created By", typeof(string))));
            reportColumns.Add(new ReportColumn(new ReportFieldData(taskTable, "created_on_date", "Created On", typeof(DateTime))));
            reportColumns.Add(new ReportColumn(new ReportFieldData(taskTable, "state", "State", typeof(string))));
            reportDef.Columns = reportColumns.ToArray();

            reportRegistration.Name = reportName;
            reportRegistration.ElementAttribute = new ElementType[] { ElementType.Report };
            reportRegistration.SetData(TorveNor.Design.ConfigurationStorage.ObjectGraphSerializer.Serialize(reportDef));
            reportRegistration.EntityFolderID = reportsFolder.FolderID;
            // A fresh GUID is the id handed back to the preview action and used for later lookups
            // by name.
            reportRegistration.ComponentRegistrationId = Guid.NewGuid().ToString();


            ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), reportRegistration);

            return reportRegistration.ComponentRegistrationId;
        }

        /// <summary>
        /// Only other classification folders may be placed under a classification folder.
        /// </summary>
        public override bool CanAddEntity(AbstractFolderEntity folderEntity)
        {
            // If this is a folder and it's a classification tree
            if (folderEntity is Folder && ((Folder)folderEntity).FolderBehaviorType == typeof(TaskClassificationFolderBehavior).FullName)
                return true;

            return false;
        }

        private void AddClassificationLevel(AbstractUserContext userContext, string entityID, string answer)
        {
            // Each non-empty line is a separate path that starts again from the selected folder.
            string[] names = answer.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

            // Depth of the selected folder, as GetFolderActions counts it; the root counts as -1
            // here, as its children have depth 0.
            Folder start = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), entityID);
            int startDepth = start.EntityName == "Classifications" ? -1 : GetClassificationDepth(start);

            foreach (string name in names)
            {
                string folderId = entityID;
                int current = startDepth;

                string[] levels = name.Split(new char[] { '/', '.' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (string level in levels)
                {
                    // Each level becomes the parent of the next, so the path nests one folder
                    // deeper per segment. Segments beyond the 8-level limit are not created.
                    if (++current > 8)
                        break;
                    // For "Hardware/Printers.Laser" added at the root, depth goes from -1 to 0, 1
                    // and 2, and the three segments become nested folders. From a depth-7 folder,
                    // only the first segment is created.
                    folderId = SetClassification(userContext, folderId, level);
                }
            }
        }

        /// <summary>
        /// Reuses a classification folder with the same name under the same parent, so adding an
        /// existing path creates no duplicates. A new folder is created only when none matches.
        /// </summary>
        private string SetClassification(AbstractUserContext userContext, string entityID, string entityName)
        {
            Folder[] folders = orm.Fetch(typeof(Folder),
                            new AndWhereSet(
                                new FieldWhereCondition("folder_behavior_type", QueryMatchType.Equals, typeof(TaskClassificationFolderBehavior).ToString()),
                                new FieldWhereCondition("entity_folder_id", QueryMatchType.Equals, entityID) { FieldConverter = new TorveNor.Data.ORMapper.KeyFieldConverter() },
                                new FieldWhereCondition("entity_name", QueryMatchType.Equals, entityName)
                                ),
                                false, false) as Folder[];


            if (folders != null && folders.Length > 0)
                return folders[0].FolderID;

            return FolderService.Instance.CreateSubFolder(userContext, Guid.NewGuid().ToString(), entityName, typeof(TaskClassificationFolderBehavior).FullName, entityID);
        }

        /// <summary>
        /// Builds a breadcrumb from the root down. With parents listed nearest first, "Laser" under
        /// "Printers" under "Hardware" collects [Printers, Hardware], reverses it, and gives
        /// "Classifications: Hardware &gt; Printers &gt; Laser". The root gives an empty string.
        /// </summary>
        private string CreateClassificationHierarchyData(Folder f)
        {
            if (f.EntityName != "Classifications")
            {
                List<string> parentLevels = new List<string>();
                string current = "Classifications: ";

                ParentFolderData[] parents = FolderService.Instance.GetParentFolders(UserContextHolder.GetCurrent(), f.FolderID);
                foreach (ParentFolderData parent in parents)
                {
                    if (parent.FolderDisplayName != "Classifications")
                        parentLevels.Add(parent.FolderDisplayName);
                    else
                        break;
                }

                if (parentLevels.Count > 0)
                {
                    parentLevels.Reverse();

                    foreach (string level in parentLevels)
                    {
                        current = current + level + " > ";
                    }
                }

                return current  = current + f.EntityName;
            }

            return "";
        }

        /// <summary>
        /// The existing description and the header flag are ignored; the breadcrumb is always
        /// returned.
        /// </summary>
        public override string GetFolderEntityDescription(Folder f, string currentDescription, bool forHeader)
        {
            return CreateClassificationHierarchyData(f);
        }

        /// <summary>
        /// The root keeps the base type name; every folder below it is labelled "Classification".
        /// </summary>
        public override string GetFolderShortTypeName(Folder f)
        {
            if (f.EntityName == "Classifications")
                return base.GetFolderShortTypeName(f);
            else
                return "Classification";
        }

    }
}
