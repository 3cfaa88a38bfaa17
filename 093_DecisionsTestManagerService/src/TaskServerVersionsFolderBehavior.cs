/*
 * Defines a folder behavior named "Task Server Versions" that users may set and unset, and that
 * this class allows on a root folder. GetFolderActions adds a "Create Task" context action, which
 * runs the flow identified by FLOWID, after the base actions. GetViewPages adds six dashboard
 * portal pages to the pages the base returns. It adds each page only when no page with that page's
 * configuration storage ID is already present. Each added page targets desktop, iPad and iPhone,
 * and the default page is the My Tasks dashboard.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace Decisions.TestManager.Service
{
    public class TaskServerVersionsFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// Identifies the flow that the "Create Task" action runs.
        /// </summary>
        public const string FLOWID = "b255d45d-405c-48eb-9cc2-c6bbb86db6fb";

        /// <summary>
        /// Each dashboard has a display name and a configuration storage ID; GetViewPages matches
        /// existing pages by the ID, not by the name.
        /// </summary>
        public const string MY_TASK_DASHBOARD = "My Tasks Dashboard";
        public const string MY_TASK_DASHBOARD_ID = "92af4bb9-16ad-4c27-9b7f-b91ebdcf721d";
        public const string ALL_TASKS_DASHBOARD = "All Tasks Dashboard";
        public const string ALL_TASKS_DASHBOARD_ID = "88f9c0ae-7370-49d2-b90c-9daee4d83ab7";
        public const string COMPLETE_STATUS = "Complete Status";
        public const string COMPLETE_STATUS_ID = "590e38c6-c3c2-4e1a-a60a-dfce6880e707";
        public const string WEEKLY_STATUS_DASHBOARD = "Weekly Status";
        public const string WEEKLY_STATUS_ID = "21addcf3-b707-4e23-995e-6e937a50e3d3";
        public const string UNASSIGNED_TASKS = "Unassigned Tasks";
        public const string UNASSIGNED_TASKS_ID = "2dc6ddc1-bb14-4cb8-8bb8-42c83c1c597b";
        public const string TASKS_CREATED_BY_ME = "Tasks Reported By Me";
        public const string TASKS_CREATED_BY_ME_ID = "6b379492-0a31-4ee5-8a8c-2f9c3326934c";

        /// <summary>
        /// Together with CanBeUnset, lets users both apply this behavior to a folder and remove it.
        /// </summary>
        public override bool CanBeSetByUser()
        {
            return true;
        }

        public override bool CanBeUnset()
        {
            return true;
        }

        /// <summary>
        /// A nullable result; this override always answers true.
        /// </summary>
        public override bool? CanBeRootFolder()
        {
            return true;
        }

        /// <summary>
        /// Display name of the behavior, separate from the class name.
        /// </summary>
        public override string FolderBehaviorName
        {
            get { return "Task Server Versions"; }
        }

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // The base actions come first and are kept, so Create Task is appended after them.
            BaseActionType[] baseActions = base.GetFolderActions(folder, proposedActions, types);
            List<BaseActionType> actions = new List<BaseActionType>(baseActions);

            // Appended on every call without checking the base list, unlike the pages in
            // GetViewPages; Category is set to null explicitly.
            actions.Add(new RunFlowAction(FLOWID)
            {
                Name = "Create Task",
                DisplayType = ActionDisplayType.Context,
                Category = null
            });

            return actions.ToArray();
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            // The base may return null, so the result is checked before copying; with null or
            // empty base pages, all six dashboards are added.
            ViewPageData[] pages = base.GetViewPages(folder);

            List<ViewPageData> views = new List<ViewPageData>();
            if (pages != null)
            {
                views.AddRange(pages);
            }

            // Matches by both type and ConfigurationStorageID, so a page with this ID that the
            // base already returns is kept and not added again.
            if (!views.Exists(p => p is SilverlightPortalPage && (p as SilverlightPortalPage).ConfigurationStorageID == TaskServerVersionsFolderBehavior.MY_TASK_DASHBOARD_ID))
            {
                // The numeric argument runs from 1 to 6 across the six pages in the order they are
                // added, and the third argument is null for each page.
                views.Add(new SilverlightPortalPage(TaskServerVersionsFolderBehavior.MY_TASK_DASHBOARD, 1, null
                    , TaskServerVersionsFolderBehavior.MY_TASK_DASHBOARD_ID, new DisplayType[] { DisplayType.desktop, DisplayType.iPad, DisplayType.iPhone }));
            }
            if (!views.Exists(p => p is SilverlightPortalPage && (p as SilverlightPortalPage).ConfigurationStorageID == TaskServerVersionsFolderBehavior.ALL_TASKS_DASHBOARD_ID))
            {
                views.Add(new SilverlightPortalPage(TaskServerVersionsFolderBehavior.ALL_TASKS_DASHBOARD, 2, null
                    , TaskServerVersionsFolderBehavior.ALL_TASKS_DASHBOARD_ID, new DisplayType[] { DisplayType.desktop, DisplayType.iPad, DisplayType.iPhone }));
            }
            if (!views.Exists(p => p is SilverlightPortalPage && (p as SilverlightPortalPage).ConfigurationStorageID == TaskServerVersionsFolderBehavior.COMPLETE_STATUS_ID))
            {
                views.Add(new SilverlightPortalPage(TaskServerVersionsFolderBehavior.COMPLETE_STATUS, 3, null
                    , TaskServerVersionsFolderBehavior.COMPLETE_STATUS_ID, new DisplayType[] { DisplayType.desktop, DisplayType.iPad, DisplayType.iPhone }));
            }
            if (!views.Exists(p => p is SilverlightPortalPage && (p as SilverlightPortalPage).ConfigurationStorageID == TaskServerVersionsFolderBehavior.UNASSIGNED_TASKS_ID))
            {
                views.Add(new SilverlightPortalPage(TaskServerVersionsFolderBehavior.UNASSIGNED_TASKS, 4, null
                    , TaskServerVersionsFolderBehavior.UNASSIGNED_TASKS_ID, new DisplayType[] { DisplayType.desktop, DisplayType.iPad, DisplayType.iPhone }));
            }
            // Weekly Status gets 5 and Unassigned Tasks gets 4, so the numbers follow the order of
            // these checks, not the order of the constants above.
            if (!views.Exists(p => p is SilverlightPortalPage && (p as SilverlightPortalPage).ConfigurationStorageID == TaskServerVersionsFolderBehavior.WEEKLY_STATUS_ID))
            {
                views.Add(new SilverlightPortalPage(TaskServerVersionsFolderBehavior.WEEKLY_STATUS_DASHBOARD, 5, null
                    , TaskServerVersionsFolderBehavior.WEEKLY_STATUS_ID, new DisplayType[] { DisplayType.desktop, DisplayType.iPad, DisplayType.iPhone }));
            }
            if (!views.Exists(p => p is SilverlightPortalPage && (p as SilverlightPortalPage).ConfigurationStorageID == TaskServerVersionsFolderBehavior.TASKS_CREATED_BY_ME_ID))
            {
                views.Add(new SilverlightPortalPage(TaskServerVersionsFolderBehavior.TASKS_CREATED_BY_ME, 6, null
                    , TaskServerVersionsFolderBehavior.TASKS_CREATED_BY_ME_ID, new DisplayType[] { DisplayType.desktop, DisplayType.iPad, DisplayType.iPhone }));
            }
            
            // Base pages keep their original order, and any of the six dashboards that were added
            // follow them.
            return views.ToArray();
        }

        /// <summary>
        /// Returns the My Tasks dashboard name for any folder; this matches the first dashboard
        /// GetViewPages adds.
        /// </summary>
        public override string GetDefaultPageName(Folder folder)
        {
            return MY_TASK_DASHBOARD;
        }
    }
}
