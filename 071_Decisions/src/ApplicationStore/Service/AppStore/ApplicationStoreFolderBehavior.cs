/*
 * Defines how module folders in an application store behave: the folder is labelled "Module",
 * cannot be a root, shows in both browse and tree views, and cannot be chosen by a user. Its
 * action list starts from the base actions, filtered to the Manage and Open categories. Only when
 * the current account's effective permission on the folder includes the edit flag does it add the
 * edit, icon, document, article and delete actions. The edit, icon and article actions call back
 * into private helpers here, which load or store the module's data record or pass the request to
 * the store and knowledge-base services.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.KnowledgeBase;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public class ApplicationStoreFolderBehavior : SystemFolderBehavior
    {
        public override string GetFolderShortTypeName(Folder f) => "Module";

        public override bool? CanBeRootFolder() => false;

        public override bool? ShowBrowseView() => true;

        public override bool? ShowInTreeView() => true;

        public override bool CanBeSetByUser() => false;

        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types)
        {
            // The empty-array fallback keeps the category filter below from failing when the base
            // returns no actions.
            BaseActionType[] actions = base.GetFolderActions(folder, proposedActions, types) ?? new BaseActionType[0];

            // Only base actions in the Manage or Open categories are kept; for example, base
            // actions in the categories Manage, Open and Delete leave just the first two.
            List<BaseActionType> list =
                new List<BaseActionType>(
                    actions.Where(a => a.Category == "Manage" || a.Category == "Open")
                        .ToArray());

            ApplicationStoreData appStoreType = folder.GetExtensionData<ApplicationStoreData>();

            ORM<Document> documentOrm = new ORM<Document>();
            var currentAccount = UserContextHolder.GetCurrent().GetAccount();
            // The permission lookup runs under a system user context, so the lookup itself is not
            // limited by the caller's rights, but the account being checked is still the current
            // one.
            var userPermission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, currentAccount.AccountID);
            // This bitwise test is true only when the TypeEdit bit is set in the combined
            // permission value.
            var isEdit = FolderPermission.TypeEdit == (FolderPermission.TypeEdit & userPermission);

            if (isEdit)
            {

                // The edit form is filled with the stored record fetched by extension id, and
                // EditType saves whatever record the user returns.
                if(folder.ExtensionData != null)
                    list.Add(new EditObjectAction(typeof(ApplicationStoreData), "Edit Module",
                        "Edits Module", "Edit Module", getAppStoreItem(folder.ExtensionData.ExtensionId), null,
                        EditType));

                // Add Icon is offered when the icon id is empty, or when it is set but no document
                // with that id exists.
                if (appStoreType != null && (string.IsNullOrEmpty(appStoreType.IconId) || (!string.IsNullOrEmpty(appStoreType.IconId) && !documentOrm.Exists(appStoreType.IconId))))
                    list.Add(new GetFileAction("Add Icon", "Adds Application Store item icon",
                        AddItemIcon,
                        null,
                        "Add Item Icon", "Select an icon file", true));

                // Delete Icon is the exact complement of the Add Icon condition, so an editor
                // of a module with extension data always sees exactly one of the two icon actions.
                if (appStoreType != null && !string.IsNullOrEmpty(appStoreType.IconId) && documentOrm.Exists(appStoreType.IconId))
                    list.Add(new ConfirmAction("Delete Icon",
                        "Deletes Application Store item icon", ApplicationStoreService.Instance.DeleteItemIcon,
                        $"Delete '{appStoreType.CurrentVersionName}' icon",
                        "Are you sure?", "Delete", "Cancel"));

                list.Add(new GetTitleDescriptionAndFileAction("Add Document", "Add a new document to Application",
                    delegate (AbstractUserContext context, string entityId, TitleDescriptionAndFile doc)
                    {
                        // The document is added under a system user context rather than the
                        // caller's own context.
                        DocumentService.Instance.AddDocument(new SystemUserContext(), entityId, doc);
                    }, "Add Document", "Add New Document"));

                list.Add(new GetTitleAndDescriptionAction("Create Article", "Adds a Article",
                    AddArticle, "Create Article", "Article Information")
                { EnsureTitleNotEmpty = true, EnsureDescriptionNotEmpty = true, RefreshScope = ActionRefreshScope.Tree });

                list.Add(new ConfirmAction("Delete Module", "Delete Module",
                    ApplicationStoreService.Instance.DeleteHostingModule, "Delete Module",
                    "Are you sure?",
                    "Delete", "Cancel"));
            }

            return list.ToArray();
        }

        private void AddArticle(AbstractUserContext usercontext, string folderID, TitleAndDescription titleAndDescription)
        {
            KnowledgeBaseService.Instance.AddArticle(usercontext, folderID, titleAndDescription.Title,
                titleAndDescription.Description);
        }

        private void AddItemIcon(AbstractUserContext userContext, string entityId, FileData answer)
        {
            // A null answer, such as no file being picked, leaves the item unchanged.
            if (answer != null)
            {
                TitleDescriptionAndFile result = new TitleDescriptionAndFile
                {
                    Title = "Icon File ",
                    Description = "Icon File Description",
                    File = answer
                };
                ApplicationStoreService.Instance.AddIconFile(userContext, entityId, result);                
            }
        }

        /// <summary>
        /// Fetches the store record by id; the result fills the edit form.
        /// </summary>
        private object getAppStoreItem(string p)
        {
            ORM<ApplicationStoreData> appStoreOrm = new ORM<ApplicationStoreData>();
            return appStoreOrm.Fetch(p);
        }

        private void EditType(AbstractUserContext usercontext, object obj)
        {
            // This is a direct cast, so an object of any other type throws InvalidCastException
            // before anything is stored.
            ApplicationStoreData appStoreTypeData = (ApplicationStoreData)obj;
            ORM<ApplicationStoreData> appStoreOrm = new ORM<ApplicationStoreData>();
            appStoreOrm.Store(appStoreTypeData);
        }
    }
}
