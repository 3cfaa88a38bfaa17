/*
 * Answers whether a folder plays a given flow set role by fetching it in the current user context
 * and comparing its behavior type name with one behavior class. Each check throws
 * FolderNotFoundException for an unknown folder id instead of returning false, and each fetches
 * the folder again, so repeated checks on one id repeat the lookup.
 */
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using Decisions.FlowSets.Actions;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace Decisions.FlowSets
{
    public class SetFoldersHelper
    {
        internal static bool IsFlowSetBaseFolder(string folderId) {
            Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folderId);
            if (folder is null)
                throw new FolderNotFoundException { FolderID = folderId };
            // The three checks compare against three distinct type names, so one folder can pass
            // at most one of them.
            return folder.FolderBehaviorType == typeof(FlowSetTemplateFolderBehavior).FullName;
        }

        internal static bool IsFlowSetChildFolder(string folderId) {
            Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folderId);
            if (folder is null)
                throw new FolderNotFoundException { FolderID = folderId };
            return folder.FolderBehaviorType == typeof(FlowSetFolderBehavior).FullName;
        }

        internal static bool IsRuleSetResultsFolder(string folderId) {
            Folder folder = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folderId);
            if (folder is null)
                throw new FolderNotFoundException { FolderID = folderId };
            return folder.FolderBehaviorType == typeof(RuleSetResultsFolder).FullName;
        }

    }
}
