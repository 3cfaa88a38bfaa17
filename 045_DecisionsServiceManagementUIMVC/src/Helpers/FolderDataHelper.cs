/*
 * Fetches a folder's view data from the folder service and reads single values from it, and
 * formats task priorities, states and dates for display. GetDataElement holds a lock while
 * StoreViewData replaces the shared static dictionary with a fresh fetch, so each lookup reads the
 * folder it asked for. The colour helpers return the first case-insensitive name match.
 * GetDaysForCompletion measures a date against local now through GetDaysCalculation.
 */
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using System.Collections.Generic;
using Decisions.TaskTracking.Service.Task;
using System;
using Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition.Priority;
using Decisions.Web.Security;

namespace Decisions.ServiceManagement.UI.MVC.Helpers
{
    public static class FolderDataHelper
    {
        private static string TaskPageId = string.Empty;
        /// <summary>
        /// Replaced whole on each StoreViewData call, and only touched while folderViewDataLock is
        /// held.
        /// </summary>
        private static Dictionary<string, object> folderViewDataCache = new Dictionary<string, object>();
        private static readonly object folderViewDataLock = new object();

        /// <summary>
        /// Getting the specific valiable value related to tasksPage.
        /// </summary>
        /// <param name="folderId">Id of the tasks page.</param>
        /// <param name="dataName">Variable which is to be fetched from the entity</param>
        /// <returns>Returns the value related to the sepcified folderId(Task Page Id) and dataName(Variable Name).</returns>
        public static object GetDataElement(string folderId, string dataName)
        {
            lock (folderViewDataLock)
            {
                // The folder is fetched again on every call, so a value never comes from an
                // earlier request.
                StoreViewData(folderId);
                if (folderViewDataCache != null && folderViewDataCache.ContainsKey(dataName))
                {
                    return folderViewDataCache[dataName];
                }

                // Null when the folder has no variable with that name.
                return null;
            }
        }

        /// <summary>
        /// Stroing the specified folder data (variables entity which are related to this view) into the static dictionary.
        /// </summary>
        private static void StoreViewData(string folderId)
        {
            TaskPageId = folderId;
            DataPair[] allFoldersData;
            FolderServiceClient folderServiceClient = new FolderServiceClient();
            // Starting from an empty dictionary drops the entries left by the previously requested
            // folder.
            folderViewDataCache = new Dictionary<string, object>();

            allFoldersData = folderServiceClient.GetFolderViewData(UserContextHolder.GetCurrentUserContext(), folderId, new EntityActionType[] { EntityActionType.Folder_Edit }).FolderData;

            foreach (DataPair folderData in allFoldersData)
            {
                // Dictionary.Add throws ArgumentException if two entries share a name.
                folderViewDataCache.Add(folderData.Name, folderData.OutputValue);
            }
        }

        /// <summary>
        /// Bubble sort in place by descending Order, returning the same array instance. Only
        /// strictly smaller items move, so equal orders keep their relative order. Example: orders
        /// 1, 3, 2 become 3, 2, 1.
        /// </summary>
        public static TaskPriority[] SortTaskPriority(TaskPriority[] allPriorities)
        {
            TaskPriority tempPriority = null;
            for (int i = 0; i < allPriorities.Length; i++)
            {
                for (int j = 0; j < allPriorities.Length - 1; j++)
                {
                    if (allPriorities[j].Order < allPriorities[j + 1].Order)
                    {
                        tempPriority = allPriorities[j + 1];
                        allPriorities[j + 1] = allPriorities[j];
                        allPriorities[j] = tempPriority;
                    }
                }
            }

            return allPriorities;
        }

        /// <summary>
        /// Empty dictionary when nothing matches. Only the first match is used, so Add never sees a
        /// duplicate key.
        /// </summary>
        public static Dictionary<string, string> GetColorCodesForPriorityName(string priorityName, TaskPriority[] priorities)
        {
            Dictionary<string, string> colorFormat = new Dictionary<string, string>();
            foreach (TaskPriority priority in priorities)
            {
                if (string.Equals(priority.EntityName, priorityName, StringComparison.CurrentCultureIgnoreCase))
                {
                    colorFormat.Add("ForegroundColor", priority.ForegroundColor);
                    colorFormat.Add("BackgroundColor", priority.BackgroundColor);
                    break;
                }
            }

            return colorFormat;
        }

        public static Dictionary<string, string> GetColorCodesForTaskState(string stateName, TaskState[] states)
        {
            Dictionary<string, string> colorFormat = new Dictionary<string, string>();
            foreach (TaskState state in states)
            {
                if (string.Equals(state.EntityName, stateName, StringComparison.CurrentCultureIgnoreCase))
                {
                    colorFormat.Add("ForegroundColor", state.ForegroundColor);
                    colorFormat.Add("BackgroundColor", state.BackgroundColor);
                    break;
                }
            }

            return colorFormat;
        }

        /// <summary>
        /// Red (#ff0000) marks due dates that are today or past, and created-on dates get no
        /// colour. Example: a due date 10 days ago gives "&lt;date&gt; [More than 1 week overdue]"
        /// in red.
        /// </summary>
        public static Dictionary<string, string> GetDaysForCompletion(DateTime taskDateTime, bool isCreatedOnDate)
        {
            string calculateDays;
            Dictionary<string, string> forDateTaskMsgFormat = new Dictionary<string, string>();
            DateTime currDateTime = DateTime.Now;
            // Positive for future task dates and negative for past ones.
            TimeSpan validateDate = taskDateTime.Subtract(currDateTime);

            // Any time on the same calendar day counts as Today, whatever the hour gap.
            if (taskDateTime.Date == currDateTime.Date)
                calculateDays = "Today";
            else
            {
                // Past gaps are flipped to positive so that GetDaysCalculation gets a non-negative
                // day count. For example, -45 days becomes 45, which gives "More than 1 month".
                calculateDays = GetDaysCalculation(validateDate.Days < 0 ? validateDate.Negate() : validateDate);
            }

            if (calculateDays == "Today")
            {
                forDateTaskMsgFormat.Add("Text", string.Format("{0} [{1}]", taskDateTime, calculateDays));
                switch (isCreatedOnDate)
                {
                    case true:
                        forDateTaskMsgFormat.Add("Foreground", string.Empty);
                        break;
                    default:
                        forDateTaskMsgFormat.Add("Foreground", "#ff0000");
                        break;
                }

            }
            else
            {
                // The sign of the raw difference, not the truncated day count, chooses the past or
                // future wording.
                if (validateDate.Ticks < 0)
                {
                    forDateTaskMsgFormat.Add("Text", string.Format(isCreatedOnDate ? "{0} [{1} ago]" : "{0} [{1} overdue]", taskDateTime, calculateDays));
                    switch (isCreatedOnDate)
                    {
                        case true:
                            forDateTaskMsgFormat.Add("Foreground", string.Empty);
                            break;
                        default:
                            forDateTaskMsgFormat.Add("Foreground", "#ff0000");
                            break;
                    }
                }
                else
                {
                    // Future dates are never coloured. For example, 3 days ahead gives "<date> [In
                    // More than 3 days]".
                    forDateTaskMsgFormat.Add("Text", string.Format("{0} [In {1}]", taskDateTime, calculateDays));
                    forDateTaskMsgFormat.Add("Foreground", string.Empty);
                }
            }

            return forDateTaskMsgFormat;
        }

        /// <summary>
        /// Picks the largest unit the whole-day count reaches and divides by a fixed 365, 30 or 7,
        /// truncating, so 400 days gives "More than 1 year". A negative count matches no branch and
        /// returns null.
        /// </summary>
        private static string GetDaysCalculation(TimeSpan timeSpan)
        {
            int days = timeSpan.Days;
            string numofDays = null;
            if (days >= 365)
            {
                numofDays = string.Format("More than {0} year{1}", days / 365, (days / 365) == 1 ? "" : "s");
            }
            else if (days >= 30)
            {
                numofDays = string.Format("More than {0} month{1}", days / 30, (days / 30) == 1 ? "" : "s");
            }
            else if (days >= 7)
            {
                numofDays = string.Format("More than {0} week{1}", days / 7, (days / 7) == 1 ? "" : "s");
            }
            else if (days >= 1)
            {
                numofDays = string.Format("More than {0} day{1}", days, days == 1 ? "" : "s");
            }
            else if (days == 0)
            {
                // Reached when the dates differ but the gap is under 24 hours, such as 23:00
                // yesterday against 01:00 now.
                numofDays = string.Format("Less than 1 day");
            }

            return numofDays;
        }
    }
}
