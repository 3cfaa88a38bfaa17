namespace Decisions.ServiceManagement.Forum
{
    using System.Collections.Generic;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.Comment;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Utilities;

    /// <summary>
    /// This Behavior will be used for all TOPIC folders.
    /// </summary>
    public class TopicFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// Display name of the portal page that is added to every topic folder.
        /// </summary>
        public const string FORUM_TOPIC_PAGE = "Topic";
        /// <summary>
        /// Configuration storage id of the topic portal page; GetViewPages uses it to detect
        /// whether the page is already present.
        /// </summary>
        public const string FORUM_TOPIC_PAGE_ID = "7a9b19c0-dc16-4eeb-9ebc-5cbf77f92fcb";
        
        /// <summary>
        /// Topic folders are hidden from the tree view and reached through their category instead.
        /// </summary>
        public override bool? ShowInTreeView()
        {
            return false;
        }

        /// <summary>
        /// Create Actions for a TOPIC folder.
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="proposedActions"></param>
        /// <param name="types"></param>
        /// <returns></returns>
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // No topic-specific actions are added; only the default folder actions are returned.
            List<BaseActionType> actions = new List<BaseActionType>();
            actions.AddRange(base.GetFolderActions(folder, proposedActions, types));

            return actions.ToArray();
        }

        public override TorveNor.ServiceLayer.Services.Folder.ViewPageData[] GetViewPages(TorveNor.ServiceLayer.Services.Folder.Folder folder)
        {
            List<ViewPageData> viewPages = new List<ViewPageData>();

            viewPages.AddRange(base.GetViewPages(folder));

            // Adds the topic page only if the folder does not already define one with this id, so
            // it never appears twice. The page is placed at order 1 and shown on desktop, mobile
            // and tablet.
            if (!viewPages.Exists(p => p is SilverlightPortalPage && (p as SilverlightPortalPage).ConfigurationStorageID == FORUM_TOPIC_PAGE_ID))
                viewPages.Add(new SilverlightPortalPage(FORUM_TOPIC_PAGE, 1, null, FORUM_TOPIC_PAGE_ID, new DisplayType[] {
                    DisplayType.Desktop,
                    DisplayType.Mobile,
                    DisplayType.Tablet
                }));

                    // only add this view if there isn't already one defined in this folder.

            return viewPages.ToArray();
        }
    }
}
