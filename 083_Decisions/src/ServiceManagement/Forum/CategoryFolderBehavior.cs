/*
 * Supplies the actions for category folders in the forum folder tree. It returns the inherited
 * folder actions plus one that asks for a title and description and creates a topic folder under
 * the category. The creation callback first makes the subfolder through the folder service, then
 * reloads it through the ORM to set its description and store it again. The two steps must
 * therefore run in that order.
 */
namespace Decisions.ServiceManagement.Forum
{
    using System;
    using System.Collections.Generic;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Actions.Common;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.Data.ORMapper;

    /// <summary>
    /// This Behavior will be used for all CATEGORY folders. 
    /// </summary>
    public class CategoryFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// Create Actions for a CATEGORY folder.
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="proposedActions"></param>
        /// <param name="types"></param>
        /// <returns></returns>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // base actions
            List<BaseActionType> actions = new List<BaseActionType>();
            // The inherited actions come first, so the topic action is appended after them.
            actions.AddRange(base.GetFolderActions(folder, proposedActions, types));

            actions.Add(new GetTitleAndDescriptionAction("Create New Topic", "Create a new topic", CreateForumTopic, "New Topic", "Topic Name", null));

            return actions.ToArray();
        }

        private void CreateForumTopic(AbstractUserContext userContext, string entityID, TitleAndDescription answer)
        {
            // The new folder gets a fresh GUID as its ID and is tied to the topic behavior by its
            // full type name. The parent is the category whose action was invoked.
            string folderID = FolderService.Instance.CreateSubFolder(userContext, Guid.NewGuid().ToString(), answer.Title, typeof(TopicFolderBehavior).FullName, entityID);
            ORM<Folder> orm = new ORM<Folder>();
            Folder topicFolder = orm.Fetch(folderID, false, false);
            topicFolder.EntityDescription = answer.Description;
            orm.Store(topicFolder);
        }
    }
}
