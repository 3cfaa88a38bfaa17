/*
 * Supplies the folder behavior for application store item folders: a fixed type name, a false
 * answer to the root-folder question, and the action menu shown to an account with Admin
 * permission on the folder. GetFolderActions reads the folder's ApplicationStoreData extension and
 * checks the Document table to decide which upload and delete actions to offer. Each action is
 * wired to a handler here that either builds a TitleDescriptionAndFile for
 * ApplicationStoreService, stores data through ORM, or deletes folders through FolderService.
 */
using Decisions.ApplicationStore.Service.AppStore;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.KnowledgeBase;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using TorveNor.Data.DataTypes;
using System.IO;

namespace Decisions.ApplicationStore.Service.AppStore
{
    public class ApplicationStoreFolderBehavior : SystemFolderBehavior
    {        

        /// <summary>
        /// The name is the same for every folder; the argument f is not read.
        /// </summary>
        public override string GetFolderShortTypeName(Folder f)
        {
            return "ApplicationStore";
        }

        /// <summary>
        /// Returns an explicit false even though the nullable return type would also allow null.
        /// </summary>
        public override bool? CanBeRootFolder()
        {
            return false;
        }        

        /// <summary>
        /// proposedActions and types are not read; the list is built from nothing, so only the
        /// actions added below are returned.
        /// </summary>
        public override TorveNor.ServiceLayer.Actions.BaseActionType[] GetFolderActions(Folder folder, TorveNor.ServiceLayer.Actions.BaseActionType[] proposedActions, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            List<TorveNor.ServiceLayer.Actions.BaseActionType> actions = new List<TorveNor.ServiceLayer.Actions.BaseActionType>();
            ApplicationStoreData appStoreData = folder.GetExtensionData<ApplicationStoreData>();
            ORM<Document> table = new ORM<Document>();
            // The lookup runs under a SystemUserContext but asks about the current user's account
            // ID, so the flags describe that account's rights on this folder.
            FolderPermission permission = FolderService.Instance.GetAccountEffectivePermission(new SystemUserContext(), folder.FolderID, UserContextHolder.GetCurrent().GetAccount().AccountID);

            //Can edit application store data
            if ((permission & FolderPermission.Admin) == FolderPermission.Admin)
            {
                // The edit dialog gets a record freshly fetched by ExtensionId rather than
                // appStoreData. The module, beta module and icon upload actions below share one
                // rule: offer the upload when the stored document ID is empty or names no existing
                // Document. For example, an IconId whose document was removed offers Add Icon
                // again and hides Delete Icon.
                if (folder.ExtensionData != null)
                    actions.Add(new EditObjectAction(typeof(ApplicationStoreData), "Edit App Store Data", "Edits a App Store Item", "Edit ApplicationStore",getAppStoreItem(folder.ExtensionData.ExtensionId), null, EditType));

                // can add ModuleFile if not exists
                if (appStoreData != null && (String.IsNullOrEmpty(appStoreData.ModuleFileDocumentID) || !String.IsNullOrEmpty(appStoreData.ModuleFileDocumentID) && !table.Exists(appStoreData.ModuleFileDocumentID, false))) //Check if module exists
                    actions.Add(new GetFileAction("Add Module", "Add Module zip file", AddModuleFile, null, "Add Module", "Pick file to upload", true) { AllowGroupActions = false});

                // can add Beta ModuleFile not exists
                if (appStoreData != null && (String.IsNullOrEmpty(appStoreData.BetaModuleFileDocumentID) || !String.IsNullOrEmpty(appStoreData.BetaModuleFileDocumentID) && !table.Exists(appStoreData.BetaModuleFileDocumentID, false))) //Check if module exists
                    actions.Add(new GetFileAction("Add Beta Module", "Add Beta Module zip file", AddBetaModuleFile, null, "Add Beta Module", "Pick file to upload", true) { AllowGroupActions = false });

                //Can add Icon if not exists
                if (appStoreData != null && (String.IsNullOrEmpty(appStoreData.IconId) || !String.IsNullOrEmpty(appStoreData.IconId) && !table.Exists(appStoreData.IconId, false)))
                    actions.Add(new GetFileAction("Add Icon", "Adds Application Store item icon", AddItemIcon, null, "Add Item Icon", "Select an icon file", true));

                //Can delete Icon only if exists
                if (appStoreData != null && !String.IsNullOrEmpty(appStoreData.IconId) && table.Exists(appStoreData.IconId, false))
                    actions.Add(new ConfirmAction("Delete Icon", "Deletes Application Store item icon", ApplicationStoreService.Instance.DeleteItemIcon, string.Format("Delete '{0}' icon", appStoreData.CurrentVersionName), "Are you sure?", "Delete", "Cancel"));

                // The lambda ignores the action's user context and adds the document under a
                // SystemUserContext, into the entity the action runs on.
                actions.Add(new GetTitleDescriptionAndFileAction("Add Document", "Add a new document to Application", (usercontext, entityId, doc) => DocumentService.Instance.AddDocument(new SystemUserContext(), entityId, doc), "Add Document", "Add New Document", null, TextType.SingleLine));
                // Both title and description must be non-empty before AddArticle runs, and the
                // parent view is refreshed afterwards.
                actions.Add(new GetTitleAndDescriptionAction("Create Article", "Adds a Article", AddArticle, "Create Article", "Article Information", null, TextType.SingleLine) { EnsureTitleNotEmpty = true, EnsureDescriptionNotEmpty = true, RefreshScope = TorveNor.ServiceLayer.Actions.ActionRefreshScope.PARENT });

                actions.Add(new ConfirmAction("Delete App Store Item", "Delete Application Store Item", DeleteAppStoreItem, "Delete Application Store Item", "Are you sure?", "Delete", "Cancel"));
            }                
            // A caller without Admin gets an empty array.
            return actions.ToArray();
        }

        /// <summary>
        /// The folder the action runs on becomes the folder that holds the new article.
        /// </summary>
        private void AddArticle(AbstractUserContext usercontext, string folderID, TitleAndDescription titleAndDescription)
        {
            KnowledgeBaseService.Instance.AddArticle(usercontext, folderID, titleAndDescription.Title, titleAndDescription.Description);
        }

        /// <summary>
        /// A null answer adds nothing. Otherwise the file is wrapped with a fixed title and
        /// description before being passed on.
        /// </summary>
        private void AddItemIcon(AbstractUserContext userContext, string entityId, FileData answer)
        {
            if (answer != null)
            {
                TitleDescriptionAndFile titleDescriptionAndFile = new TitleDescriptionAndFile();
                titleDescriptionAndFile.Title = "Icon File ";
                titleDescriptionAndFile.Description = "Icon File Description";
                titleDescriptionAndFile.File = answer;

                ApplicationStoreService.Instance.AddIconFile(userContext, entityId, titleDescriptionAndFile);
            }
        }
        /// <summary>
        /// Returns the record as object because EditObjectAction takes the item to edit in that
        /// form.
        /// </summary>
        private object getAppStoreItem(string iD)
        {
            ORM<ApplicationStoreData> table = new ORM<ApplicationStoreData>();
            return table.Fetch(iD, false);
        }

        /// <summary>
        /// obj must be an ApplicationStoreData or the cast throws. The whole edited record is
        /// written back with Store.
        /// </summary>
        private void EditType(AbstractUserContext usercontext, object obj)
        {
            var appStoreData = (ApplicationStoreData)obj;
            ORM<ApplicationStoreData> table = new ORM<ApplicationStoreData>();
            table.Store(appStoreData);
        }

        /// <summary>
        /// The document title comes from the uploaded file name without its extension, so
        /// "Sales.zip" becomes "Sales".
        /// </summary>
        public void AddModuleFile(AbstractUserContext userContext, string entityId, TorveNor.Data.DataTypes.FileData answer)
        {
            TitleDescriptionAndFile titleDescriptionAndFile = new TitleDescriptionAndFile();
            titleDescriptionAndFile.Title = Path.GetFileNameWithoutExtension(answer.FileName);
            titleDescriptionAndFile.Description = "Module File Description";
            titleDescriptionAndFile.File = answer;

            ApplicationStoreService.Instance.AddModuleFile(userContext, entityId, titleDescriptionAndFile);
        }

        /// <summary>
        /// Same steps as AddModuleFile, but the file goes to the service's beta module method with
        /// its own description.
        /// </summary>
        public void AddBetaModuleFile(AbstractUserContext userContext, string entityId, TorveNor.Data.DataTypes.FileData answer)
        {
            TitleDescriptionAndFile titleDescriptionAndFile = new TitleDescriptionAndFile();
            titleDescriptionAndFile.Title = Path.GetFileNameWithoutExtension(answer.FileName);
            titleDescriptionAndFile.Description = "Beta Module File Description";
            titleDescriptionAndFile.File = answer;

            ApplicationStoreService.Instance.AddBetaModuleFile(userContext, entityId, titleDescriptionAndFile);
        }

        /// <summary>
        /// Direct subfolders are deleted one by one before the item folder itself, all under the
        /// caller's context.
        /// </summary>
        protected void DeleteAppStoreItem(AbstractUserContext usercontext, string entityid)
        {
            Folder parentFolder = FolderService.Instance.GetByID(usercontext, entityid);

            foreach(Folder subFolder in parentFolder.GetSubFolder())
            {
                FolderService.Instance.Delete(usercontext, subFolder.FolderID);
            }

            FolderService.Instance.Delete(usercontext, entityid);
        }
    }

}
