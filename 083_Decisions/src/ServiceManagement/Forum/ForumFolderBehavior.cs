/*
 * Supplies the actions for forum folders. It returns the inherited folder actions plus one that
 * asks for a single string and creates a category folder under the forum, named with that string.
 * Each category gets a sequential GUID as its folder ID and the category behavior's full type
 * name, and that behavior in turn offers topic creation.
 */
namespace Decisions.ServiceManagement.Forum
{
    using System.Collections.Generic;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Actions.Common;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Utilities;

    /// <summary>
    /// This Behavior will be used for all FORUM folders. 
    /// </summary>
    public class ForumFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// Create Actions for a FORUM folder.
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="proposedActions"></param>
        /// <param name="types"></param>
        /// <returns></returns>
        public override TorveNor.ServiceLayer.Actions.BaseActionType[] GetFolderActions(TorveNor.ServiceLayer.Services.Folder.Folder folder, TorveNor.ServiceLayer.Actions.BaseActionType[] proposedActions, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            actions.AddRange(base.GetFolderActions(folder, proposedActions, types));
            
            // The prompt starts with an empty default value. The answer string is passed unchanged
            // as the new folder's name.
            actions.Add(new GetStringAction("Create New Category", "Create a new forum category", CreateForumCategory, "New Category", "Category Name", string.Empty)); 

            return actions.ToArray();
        }

        private void CreateForumCategory(AbstractUserContext userContext, string entityID, string answer)
        {
            FolderService.Instance.CreateSubFolder(userContext, SequentialGuid.NewGuid().ToString(), answer, typeof(CategoryFolderBehavior).FullName, entityID);
        }
    }
}
