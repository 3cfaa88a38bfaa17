/*
 * Folder behavior for interceptor rule folders. It builds the folder's context actions, adds a
 * Dashboard page when a specific element registration exists, makes that page the default, and
 * names InterceptorRuleBehaviorData as the folder's extension data. Sub-folders created from here
 * get SubInterceptorFolderBehavior, which inherits all of this but declares no extension data, so
 * defaults are edited only at the top rule folder.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;

namespace TorveNor.Design.Flow.InterceptorRules
{
    public class InterceptorRuleFolderBehavior : DesignerProjectFolder
    {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            List<BaseActionType> actions = new List<BaseActionType>();

            actions.Add(new CreateRuleAction("Create Rule", "Creates a new intercept rule", string.Empty, "Create Intercept Rule", string.Empty, typeof(InterceptorRuleBehavior).FullName)
            {
                DisplayType = ActionDisplayType.ContextOnly
            });

            actions.Add(new GetStringAction("Add Sub Folder", "", (user, entityid, name) =>
            {
                FolderService.Instance.CreateSubFolder(user, null, name, typeof(SubInterceptorFolderBehavior).FullName, entityid);
            }, "Interceptor Rules", "Sub Folder Name")
            {
                DisplayType = ActionDisplayType.ContextOnly
            });
            
            // The exact type check excludes subclasses, so sub-folders get no Edit Defaults
            // action. The edit stores the object directly through the ORM.
            if (folder.GetFolderBehavior().GetType() == typeof(InterceptorRuleFolderBehavior))
                actions.Add(new EditObjectAction(typeof(InterceptorRuleBehaviorData), "Edit Defaults", "", null, "Interceptor Rule Defaults", folder.ExtensionData, (user, obj) =>
                {
                    new ORM<InterceptorRuleBehaviorData>().Store((InterceptorRuleBehaviorData)obj);
                })
                {
                    DisplayType = ActionDisplayType.ContextOnly
                });
            
            // Of the proposed actions, only Manage-category actions and folder navigation actions
            // are kept; an action matching both conditions is added twice.
            actions.AddRange(proposedActions.Where(a => a.Category == "Manage"));
            actions.AddRange(proposedActions.Where(a => a is NavigateToFolderAction));
            
            return actions.ToArray();
        }

        public override string GetDefaultPageName(Folder folder)
        {
            // GetViewPages repeats the registration lookup. The null-conditional and ?? false
            // treat a null page list as having no Dashboard.
            var pages = GetViewPages(folder);
            if (pages?.Any(p => p.ViewPageName == "Dashboard") ?? false)
                return "Dashboard";
            else
                return base.GetDefaultPageName(folder);
        }

        public override ViewPageData[] GetViewPages(Folder folder)
        {
            List<ViewPageData> pages = new List<ViewPageData>(base.GetViewPages(folder) ?? new ViewPageData[0]); 
            // When this lookup returns null, the result is just the base pages; a null base list
            // becomes an empty list.
            var silverlight = EntityServiceHelper.GetByID<ElementRegistration>(ConfigurationStorageService.Instance, UserContextHolder.GetCurrent(), "3bbc1a17-9fa5-47f1-bab1-e35f1cee579b", false);
            if (silverlight != null)
            {
                pages.Add(new SilverlightPortalPage("Dashboard", 0, string.Empty, silverlight.ComponentRegistrationId));
            }
            return pages.ToArray();
        }

        public override Type GetFolderExtensionDataType()
        {
            return typeof(InterceptorRuleBehaviorData);
        }

        /// <summary>
        /// This method and CanBeSetByUser both return false, so this behavior is not offered as a
        /// root folder or chosen by users.
        /// </summary>
        public override bool? CanBeRootFolder()
        {
            return false;
        }

        public override bool CanBeSetByUser()
        {
            return false;
        }

        /// <summary>
        /// Folders and element registrations use the cache configuration named here; other types
        /// fall back to the base choice.
        /// </summary>
        protected override string GetCacheConfigurationNameForType(Type t)
        {
            if (t == typeof(Folder) || t == typeof(ElementRegistration))
                return "Default.MemoryCache";
            else
                return base.GetCacheConfigurationNameForType(t);
        }
    }
}
