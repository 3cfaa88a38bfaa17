/*
 * Keeps application store records as extension data on folders and, on a controller instance,
 * seeds and syncs the module packages those records point to. Startup ensures the
 * SYSTEM/APPLICATIONS folder, creates three default application records with their module zip
 * files, then writes each contracted application's module document into the local Modules
 * directory and unpacks it. The public methods attach icon, module and beta module files as
 * documents in an application's folder and write the new document IDs back onto the folder's
 * extension data through SaveFolderWithData. Lookups go either through the folder by ID or through
 * an ORM query on the stored records. Other members build result arrays with icons, documents or
 * articles, send a demo request mail and list the sales group's email addresses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using static TorveNor.ServiceLayer.Settings;
using TorveNor.Utilities;
using TorveNor.Utilities.Notification;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ServiceManagement;
using TorveNor.ServiceLayer.Services.Document;
using System.IO;
using TorveNor.ServiceLayer.Services.KnowledgeBase;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.Modules;
using TorveNor.ServiceLayer.Services.Groups;

namespace Decisions.ApplicationStore.Service.AppStore
{
    /// <summary>
    /// The base class is typed with ApplicationStoreData as the folder extension data, which the
    /// methods read with GetExtensionData and persist with SaveFolderWithData.
    /// </summary>
    [RegisterUser]
    [AutoRegisterService("ApplicationStoreService", typeof(IApplicationStoreService))]
    public class ApplicationStoreService : BaseExtensibleFolderService<ApplicationStoreData, ApplicationStoreFolderBehavior>, IApplicationStoreService
    {
        private readonly Log log = new Log(typeof(ApplicationStoreService));

        /// <summary>
        /// On first access, registers a new instance with ServicesHolder if none is registered,
        /// then returns whatever the holder has.
        /// </summary>
        public static IApplicationStoreService Instance
        {
            get
            {
                if (!ServicesHolder.ContainsService(typeof(IApplicationStoreService)))
                    ServicesHolder.RegisterService(typeof(IApplicationStoreService), new ApplicationStoreService());
                return ServicesHolder.GetService<IApplicationStoreService>();
            }
        }

        /// <summary>
        /// Each constant is used both as an application record name and as the base name of a zip
        /// under .\Modules, giving for example .\Modules\&lt;name&gt;.zip.
        /// </summary>
        public const string TELEPHONY_MODULE_NAME = "BelraTia";
        public const string SERVICEMANAGEMENT_MODULE_NAME = "Decisions.ServiceManagement";
        public const string WELCOME_MODULE_NAME = "Decisions.Welcome";

        public override void Initialize()
        {
            base.Initialize();

            // Setup runs only on the controller. The order matters: the folder must exist before
            // records are created in it, and the defaults are seeded before the sync reads their
            // module documents.
            if (InstanceSettings.TypeOfInstance == InstanceType.Controller)
            {
                EnforceApplicationsFolder();
                EnforceDefaultApplications();

                SyncApplications();
            }
        }

        /// <summary>
        /// Makes sure that the app store data folders exists
        /// </summary>
        private void EnforceApplicationsFolder()
        {
            // The path SYSTEM/APPLICATIONS is the folder ID that seeded records later use as their
            // EntityFolderID.
            if (!FolderService.Instance.Exists(UserContextHolder.GetCurrent(), "SYSTEM/APPLICATIONS"))
            {
                if (log.IsDebugEnabled) log.LogDebug(null, $"Creating System Folder '{"Applications"}'");
                FolderService.Instance.CreateSubFolder(
                    UserContextHolder.GetCurrent(),
                    "SYSTEM/APPLICATIONS",
                    "Applications",
                    typeof(ApplicationsFolderBehavior).FullName,
                    "SYSTEM FOLDER");
            }
        }

        /// <summary>
        /// The module paths are relative, so they resolve against the process's current directory.
        /// </summary>
        private void EnforceDefaultApplications()
        {
            //
            //  enforce application records
            //
            CreateApplicationWithModule(
                TELEPHONY_MODULE_NAME,
                "Telephony module application",
                Path.Combine(".\\Modules", TELEPHONY_MODULE_NAME + ".zip")
                );

            CreateApplicationWithModule(
                SERVICEMANAGEMENT_MODULE_NAME,
                "ServiceManagement module application",
                Path.Combine(".\\Modules", SERVICEMANAGEMENT_MODULE_NAME + ".zip")
                );

            CreateApplicationWithModule(
                WELCOME_MODULE_NAME,
                "Welcome module application",
                Path.Combine(".\\Modules", WELCOME_MODULE_NAME + ".zip")
                );
        }

        /// <summary>
        /// Can run on every startup without duplicating data. An existing record is found by name
        /// and reused, and a record is created only when that lookup returns null. The module is
        /// uploaded only when the record has no module document or that document no longer exists.
        /// If the zip is not on disk, the record is left without a module and no error is raised.
        /// </summary>
        private void CreateApplicationWithModule(string appName, string appDescription, string modulePath)
        {
            ApplicationStoreData appData = GetApplicationStoreItemByName(UserContextHolder.GetCurrent(), appName);
            if (appData == null)
            {
                appData = new ApplicationStoreData("SYSTEM/APPLICATIONS")
                {
                    CurrentVersionName = appName,
                    ShortDescription = appDescription,
                    EntityFolderID = "SYSTEM/APPLICATIONS"
                };
                // The return value of Create is not used. The AddModuleFile call below takes
                // appData.EntityId as the folder to attach the document to.
                Create(UserContextHolder.GetCurrent(), appData.CurrentVersionName, appData.ShortDescription, appData.EntityFolderID, appData);
            }

            if (!String.IsNullOrEmpty(modulePath))
            {
                // A stale ID whose document row is gone is treated the same as an empty ID, so the
                // module is uploaded again and the ID is replaced.
                if (String.IsNullOrEmpty(appData.ModuleFileDocumentID) || !new ORM<Document>().Exists(appData.ModuleFileDocumentID, false))
                {
                    FileInfo telephonyModuleFile = new FileInfo(modulePath);
                    if (telephonyModuleFile.Exists)
                    {
                        // The title is the file name without its extension, so for example
                        // "Sample.zip" becomes "Sample".
                        TitleDescriptionAndFile file = new TitleDescriptionAndFile()
                        {
                            Title = Path.GetFileNameWithoutExtension(telephonyModuleFile.Name),
                            File = GetFileData(telephonyModuleFile)
                        };
                        AddModuleFile(UserContextHolder.GetCurrent(), appData.EntityId, file);
                    }
                }
            }
        }

        /// <summary>
        /// Throws ArgumentNullException for a null argument. For a missing file it logs the full
        /// path and throws a plain Exception. Otherwise it reads the whole file into a FileData.
        /// </summary>
        private FileData GetFileData(FileInfo fileInfo)
        {
            if (fileInfo == null) throw new ArgumentNullException(nameof(fileInfo));
            if (!fileInfo.Exists)
            {
                if (log.IsErrorEnabled) log.LogError(null, $"file {fileInfo.FullName} does not exist");
                throw new Exception("file does not exist");
            }

            return FileData.ReadFileData(fileInfo.FullName);
        }

        /// <summary>
        /// Each failure is caught and logged for that application only, so one bad record does not
        /// stop the rest. IDs whose folder has no application data are skipped.
        /// </summary>
        private void SyncApplications()
        {
            string[] applicationsInContracts = GetApplicationsInContracts();
            foreach (string applicationId in applicationsInContracts)
            {
                ApplicationStoreData appData = null;
                try
                {
                    appData = GetApplicationStoreItemById(UserContextHolder.GetCurrent(), applicationId);
                    if (appData == null) continue;

                    SyncApplication(appData);
                }
                catch (Exception ex)
                {
                    // appData is still null if the lookup itself threw, so the null-conditional
                    // operators keep this log call from throwing.
                    log.LogError(null, ex, $"error synchronizing application '{appData?.CurrentVersionName ?? ""}'. ApplicationStoreData.ExtensionId = {appData?.ExtensionId}. ApplicationId = {applicationId}");
                }
            }
        }

        /// <summary>
        /// Static, so it can be called without a service instance. It throws when the module
        /// document or its data is missing, or when the document's name resolves outside the
        /// Modules folder. When the file is rewritten, it also throws if unpacking fails.
        /// </summary>
        public static void SyncApplication(ApplicationStoreData appData)
        {
            Log log = new Log("Service Layer");
            TorveNor.Utilities.ImportedResources moduleFolderData = new TorveNor.Utilities.ImportedResources(@".\Modules");

            Document moduleDocument = DocumentService.Instance.GetDocument(UserContextHolder.GetCurrent(), appData.ModuleFileDocumentID);
            if (moduleDocument == null)
                throw new Exception($"Module Document '{appData.ModuleFileDocumentID ?? ""}' does not exists in Application '{appData.EntityId ?? ""}'");
            if (moduleDocument.Data == null)
                throw new Exception($"Module Document '{appData.ModuleFileDocumentID ?? ""}' has not data in it");

            // Uses the absolute path with any trailing separator trimmed, so it can be compared
            // directly with FileInfo.DirectoryName, which has no trailing separator.
            string modulesFolder = Path.GetFullPath(@".\Modules").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // The file name is "DocumentName.DocumentType". For example, name "Sample" and type
            // "zip" give .\Modules\Sample.zip.
            FileInfo moduleFile = new FileInfo(Path.Combine(@".\Modules", $"{moduleDocument.DocumentName}.{moduleDocument.DocumentType}"));
            // Rejects names whose resolved directory is not exactly the Modules folder, such as a
            // name containing a subfolder or "..\". The comparison ignores case.
            if (!string.Equals(moduleFile.DirectoryName, modulesFolder, StringComparison.OrdinalIgnoreCase))
                throw new Exception($"Module Document '{appData.ModuleFileDocumentID ?? ""}' has an invalid file name");
            // The file is written only when it is missing or older than the document's modified
            // date. Otherwise nothing is unpacked or re-registered.
            if (!moduleFile.Exists || moduleFile.LastWriteTime < moduleDocument.ModifiedDate)
            {
                // write the latest file
                System.IO.File.WriteAllBytes(moduleFile.FullName, moduleDocument.Data.GetFileData().Contents);
                // Refresh makes the FileInfo reflect the file just written before it is passed to
                // the tracking calls below.
                moduleFile.Refresh();

                log.LogDebug(null, "Unpacking Module '{0}'", moduleFile.Name);

                try
                {
                    // UnpackModule takes the module name without its extension, for example
                    // "Sample" for Sample.zip.
                    ModuleInstallationService.UnpackModule(Path.GetFileNameWithoutExtension(moduleFile.Name));
                }
                catch (Exception ex)
                {
                    log.LogError(null, ex, $"Error unpacking module '{moduleFile.Name}'");
                    // Rethrown, wrapped, so SyncApplications logs the failure for this
                    // application. The tracking update below is skipped in that case.
                    throw new Exception($"Error unpacking module '{moduleFile.Name}'", ex);
                }

                // make sure that the module gets registered in the module tracking file
                if (moduleFolderData.ContainsResource(moduleFile.Name))
                    moduleFolderData.UpdateResource(moduleFile);
                else
                    moduleFolderData.AddResource(moduleFile);
            }
        }

        /// <summary>
        /// Adds the file as a document in the application's folder and stores its ID as IconId.
        /// This replaces any earlier IconId reference without deleting the earlier document.
        /// </summary>
        public void AddIconFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(entityId))
                throw new ArgumentException("FolderId cannot be Null or Empty");
            if (file == null)
                throw new ArgumentException("File cannot be Null or Empty");

            string documentId = DocumentService.Instance.AddDocument(userContext, entityId, file);

            Folder f = FolderService.Instance.GetByID(userContext, entityId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();
            applicationStoreData.IconId = documentId;
            SaveFolderWithData(userContext, entityId, applicationStoreData);
        }

        /// <summary>
        /// Throws when the folder has no application data or no icon. Otherwise it deletes the icon
        /// document first, then clears IconId and saves the folder data.
        /// </summary>
        public void DeleteItemIcon(AbstractUserContext userContext, string applicationId)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(applicationId))
                throw new ArgumentException("applicationId");

            Folder f = FolderService.Instance.GetByID(userContext, applicationId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();
            if (applicationStoreData == null)
                throw new Exception(string.Format("There is no application store item in folder '{0}'", applicationId));
            if (string.IsNullOrEmpty(applicationStoreData.IconId))
                throw new Exception(string.Format("Application Store Item '{0}' does not have an icon", applicationId));

            DocumentService.Instance.DeleteDocument(userContext, applicationStoreData.IconId);
            applicationStoreData.IconId = null;
            SaveFolderWithData(userContext, applicationId, applicationStoreData);
        }

        /// <summary>
        /// Returns null when no icon has been set. Otherwise it returns the icon document's data.
        /// </summary>
        public FileData GetIconData(AbstractUserContext userContext, string applicationId)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(applicationId))
                throw new ArgumentException("ApplicationId cannot be Null or Empty");

            Folder f = FolderService.Instance.GetByID(userContext, applicationId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();

            if (string.IsNullOrEmpty(applicationStoreData.IconId))
                return null;

            return DocumentService.Instance.GetDocumentData(userContext, applicationStoreData.IconId);
        }

        /// <summary>
        /// Rejects a duplicate name before creating, which keeps names unique for
        /// GetApplicationStoreItemByName. The name check runs with the current context, while
        /// creation uses the supplied userContext.
        /// </summary>
        public string CreateAppStoreItem(AbstractUserContext userContext, ApplicationStoreData appStoreData)
        {
            if (null != GetApplicationStoreItemByName(UserContextHolder.GetCurrent(), appStoreData.CurrentVersionName))
                throw new Exception(string.Format("Application with name '{0}' already exist", appStoreData.CurrentVersionName));

            return Create(userContext, appStoreData.CurrentVersionName, appStoreData.ShortDescription, appStoreData.EntityFolderID, appStoreData);
        }

        /// <summary>
        /// Same pattern as AddIconFile, but records the document ID as ModuleFileDocumentID. That
        /// is the ID SyncApplication later reads to write and unpack the module.
        /// </summary>
        public void AddModuleFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(entityId))
                throw new ArgumentException("FolderId cannot be Null or Empty");
            if (file == null)
                throw new ArgumentException("File cannot be Null or Empty");

            string documentId = DocumentService.Instance.AddDocument(userContext, entityId, file);

            Folder f = FolderService.Instance.GetByID(userContext, entityId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();
            applicationStoreData.ModuleFileDocumentID = documentId;
            SaveFolderWithData(userContext, entityId, applicationStoreData);
        }

        /// <summary>
        /// Throws ArgumentException when no module document is recorded, unlike GetIconData, which
        /// returns null.
        /// </summary>
        public FileData GetModuleFile(AbstractUserContext userContext, string applicationId)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(applicationId))
                throw new ArgumentException("ApplicationId cannot be Null or Empty");
            Folder f = FolderService.Instance.GetByID(userContext, applicationId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();
            if (string.IsNullOrEmpty(applicationStoreData.ModuleFileDocumentID))
                throw new ArgumentException("No Module File uploaded to the Appication Store");
           
            return DocumentService.Instance.GetDocumentData(userContext, applicationStoreData.ModuleFileDocumentID);
        }

        /// <summary>
        /// Overwrites the contents of the existing module document and stores it through the ORM
        /// directly. The document keeps its ID, so ModuleFileDocumentID stays valid and no folder
        /// save is needed.
        /// </summary>
        public void UpdateModuleFile(AbstractUserContext userContext, string entityId, FileData data)
        {
            Folder f = FolderService.Instance.GetByID(userContext, entityId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();
            Document document = DocumentService.Instance.GetByID(userContext, applicationStoreData.ModuleFileDocumentID);
            document.Data = new DocumentDBStorage() {DocumentData = data.Contents, FileName = data.FileName};
            ORM<Document> orm = new ORM<Document>();
            orm.Store(document);
        }

        /// <summary>
        /// Beta counterpart of AddModuleFile. It records the document ID in
        /// BetaModuleFileDocumentID and leaves ModuleFileDocumentID untouched.
        /// </summary>
        public void AddBetaModuleFile(AbstractUserContext userContext, string entityId, TitleDescriptionAndFile file)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(entityId))
                throw new ArgumentException("FolderId cannot be Null or Empty");
            if (file == null)
                throw new ArgumentException("File cannot be Null or Empty");

            string documentId = DocumentService.Instance.AddDocument(userContext, entityId, file);

            Folder f = FolderService.Instance.GetByID(userContext, entityId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();
            applicationStoreData.BetaModuleFileDocumentID = documentId;
            SaveFolderWithData(userContext, entityId, applicationStoreData);
        }

        /// <summary>
        /// Throws ArgumentException when no beta module document is recorded.
        /// </summary>
        public FileData GetBetaModuleFile(AbstractUserContext userContext, string applicationId)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(applicationId))
                throw new ArgumentException("ApplicationId cannot be Null or Empty");
            Folder f = FolderService.Instance.GetByID(userContext, applicationId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();
            if (string.IsNullOrEmpty(applicationStoreData.BetaModuleFileDocumentID))
                throw new ArgumentException("No Beta Module File uploaded to the Appication Store");

            return DocumentService.Instance.GetDocumentData(userContext, applicationStoreData.BetaModuleFileDocumentID);
        }

        /// <summary>
        /// Beta counterpart of UpdateModuleFile. It replaces the beta document's contents in place
        /// under the same ID.
        /// </summary>
        public void UpdateBetaModuleFile(AbstractUserContext userContext, string entityId, FileData data)
        {
            Folder f = FolderService.Instance.GetByID(userContext, entityId);
            ApplicationStoreData applicationStoreData = f.GetExtensionData<ApplicationStoreData>();
            Document document = DocumentService.Instance.GetByID(userContext, applicationStoreData.BetaModuleFileDocumentID);
            document.Data = new DocumentDBStorage() { DocumentData = data.Contents, FileName = data.FileName };
            ORM<Document> orm = new ORM<Document>();
            orm.Store(document);
        }

        /// <summary>
        /// Throws when no folder has this ID. It can still return null when the folder exists but
        /// carries no application data, which SyncApplications checks for.
        /// </summary>
        public ApplicationStoreData GetApplicationStoreItemById(AbstractUserContext userContext, string applicationId)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(applicationId))
                throw new ArgumentException("ApplicationId cannot be Null or Empty");

            Folder f = FolderService.Instance.GetByID(userContext, applicationId);
            if (f == null)
                throw new Exception(string.Format("The application data folder was not found by id: {0}", applicationId));
            ApplicationStoreData appStoreData = f.GetExtensionData<ApplicationStoreData>();
            return appStoreData;
        }

        /// <summary>
        /// Queries the stored records for current_version_name equal to the given name. It returns
        /// the first match, or null when there is none.
        /// </summary>
        public ApplicationStoreData GetApplicationStoreItemByName(AbstractUserContext userContext, string applicationName)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(applicationName))
                throw new ArgumentException("Application name cannot be Null or Empty");

            ORM<ApplicationStoreData> orm = new ORM<ApplicationStoreData>();   
            return orm.Fetch(new WhereCondition[] { new FieldWhereCondition("current_version_name", QueryMatchType.Equals, applicationName) }, false).FirstOrDefault();
        }

        /// <summary>
        /// Returns every stored application record, fetched directly through the ORM rather than
        /// folder by folder.
        /// </summary>
        public ApplicationStoreData[] GetAllApplicationStoreItems(AbstractUserContext userContext)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            ORM<ApplicationStoreData> orm = new ORM<ApplicationStoreData>();
            return orm.Fetch(false);
        }

        /// <summary>
        /// Flattens each record into an ApplicationStoreDataResult, loading the icon bytes with one
        /// document fetch per item that has an IconId. When there are no records it returns null
        /// rather than an empty array.
        /// </summary>
        public ApplicationStoreDataResult[]GetAllApplicationStoreItemsWithIcons(AbstractUserContext userContext)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            
            ORM<ApplicationStoreData> orm = new ORM<ApplicationStoreData>();
            ApplicationStoreData[] applicationData = orm.Fetch(false);
            if(applicationData != null && applicationData.Length>0)
            {
                List<ApplicationStoreDataResult> ret = new List<ApplicationStoreDataResult>();
                foreach (ApplicationStoreData item in applicationData)
                {
                    ApplicationStoreDataResult res = new ApplicationStoreDataResult();
                    res.ApplicationName = item.CurrentVersionName;
                    res.CostPerMonthPerUserInCloud = item.CostPerMonthPerUserInCloud;
                    res.FolderDataId = item.ExtensionId;
                    res.FolderId = item.EntityId;
                    res.ShortDescription = item.ShortDescription;
                    res.CostPerMonthDedicatedServerInCloud = item.CostPerMonthDedicatedServerInCloud;

                    res.CostPerMonthPerUserOnPremise = item.CostPerMonthPerUserOnPremise;
                    res.CostPerServerPerMonthOnPremise = item.CostPerServerPerMonthOnPremise;
                    res.CostPerServerPerYearOnPremise = item.CostPerServerPerYearOnPremise;
                    res.CostPerYearDedicatedServerInCloud = item.CostPerYearDedicatedServerInCloud;
                    res.CostPerYearPerUserOnPremise = item.CostPerYearPerUserOnPremise;
                    res.Features = item.ApplicationStoreFeatures;


                    // A missing IconId and an icon document that returns no data both leave
                    // ApplicationIcon null.
                    if (string.IsNullOrEmpty(item.IconId))
                        res.ApplicationIcon = null;
                    else
                    {
                        FileData file = DocumentService.Instance.GetDocumentData(userContext, item.IconId);
                        if (file != null)
                            res.ApplicationIcon = file.Contents;
                        else
                            res.ApplicationIcon = null;
                    }

                    ret.Add(res);
                }

                return ret.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Returns every document in the folder together with its data, plus thumbnail data for
        /// documents flagged as having one. When the folder has no documents it returns null.
        /// </summary>
        public ApplicationStoreDocumentData[] GetAllDocumentsByApplicationFolderId(AbstractUserContext userContext, string folderId)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(folderId))
                throw new ArgumentException("FolderId cannot be Null or Empty");

            TorveNor.ServiceLayer.Services.Document.Document[] documents = TorveNor.ServiceLayer.Services.Document.DocumentService.Instance.GetDocumentsByFolderId(userContext, folderId);
            if(documents!=null && documents.Length>0)
            {
                List<ApplicationStoreDocumentData> appStoreDocuments = new List<ApplicationStoreDocumentData>();
                foreach (TorveNor.ServiceLayer.Services.Document.Document document in documents)
                {
                    ApplicationStoreDocumentData storeDocument = new ApplicationStoreDocumentData();
                    storeDocument.DocumentId = document.DocumentID;
                    storeDocument.DocumentDescription = document.EntityDescription;
                    storeDocument.DocumentName = document.DocumentName;
                    storeDocument.DocumentType = document.DocumentType;
                    storeDocument.FolderId = document.EntityFolderID;
                    storeDocument.DocumentData = TorveNor.ServiceLayer.Services.Document.DocumentService.Instance.GetDocumentData(userContext, document.DocumentID);
                    if(document.HasThumbnail)
                        storeDocument.DocumentThumbnailData = TorveNor.ServiceLayer.Services.Document.DocumentService.Instance.GetDocumentThumbnailData(userContext, document.DocumentID);

                    appStoreDocuments.Add(storeDocument);
                }
                return appStoreDocuments.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Collects the distinct application_id values from the contract application table,
        /// filtered by the logical-delete condition. Null IDs are skipped. It returns an empty
        /// array rather than null when nothing is found.
        /// </summary>
        private string[] GetApplicationsInContracts()
        {
            DynamicORM dorm = new DynamicORM();
            string contractApplicationTableName = ORMEntityAttribute.Of(typeof(ContractApplication)).GetTableName(typeof(ContractApplication));
            var deleteWhereQueryPart = LogicalDeleteHelper.GetDeletedWhere(null);
            System.Data.DataSet contractApplicationData =
                dorm.RunQuery(
                    new SimpleSelectStatement(contractApplicationTableName,
                                                new AbstractWhereSet[] { deleteWhereQueryPart },
                                                new List<string>() { "application_id" }) { Distinct = true });

            List<string> appIds = new List<string>();
            if (contractApplicationData != null && contractApplicationData.Tables.Count > 0)
            {
                foreach (System.Data.DataRow dr in contractApplicationData.Tables[0].Rows)
                {
                    if (dr.IsNull("application_id"))
                        continue;

                    // The cast assumes the application_id column holds strings. A value of another
                    // type would throw here.
                    appIds.Add((string)dr["application_id"]);
                }
            }
            return appIds.ToArray();
        }

        /// <summary>
        /// Searches knowledge base items of type "Article" within the given folder, passing empty
        /// strings for the two text filters and null for the next two parameters.
        /// </summary>
        public KnowledgeBaseResult[] GetAllArticlesByApplicationFolderId(AbstractUserContext userContext, string folderId)
        {
            if (userContext == null)
                throw new ArgumentNullException("userContext");
            if (string.IsNullOrEmpty(folderId))
                throw new ArgumentException("FolderId cannot be Null or Empty");

            var articles =
                KnowledgeBaseService.Instance.SearchKnowledeBaseItemsByType(userContext, string.Empty, string.Empty, new[] { "Article" }, null, null,
                                                                            folderId);
            return articles;
        }

        /// <summary>
        /// In the body format, {2} is a newline, so the mail reads as separate lines: the sender
        /// address, a blank line, the application name, a blank line, then the comments.
        /// </summary>
        public void SendRequestDemoEmail(AbstractUserContext userContext, string fromAddress, string applicationName, string comments)
        {
            MailHelper.SendMail(fromAddress, "feedback@vendor.example",
                String.Format("Requesting Demo for Application Store Item Name : {0}", applicationName),
                String.Format("User EmailAddress : {0}{2}{2}Requesting Demo for the Application Store Item Name : {1}{2}{2}Comments : {3}",
                    fromAddress, applicationName, Environment.NewLine, comments));
        }

        /// <summary>
        /// Reads the sales group ID from the module settings, loads that group and returns one
        /// email address per account in it, in account order.
        /// </summary>
        public string[] GetSalesGroupEmails(AbstractUserContext userContext)
        {
            Group group = GroupService.Instance.GetByID(userContext, ModuleSettingsAccessor<ApplicationStoreSettings>.GetSettings().SalesGroup);
            Account[] accounts = group.GetAccountsForCurrentGroup();
            return accounts.Select(a => a.EmailAddress).ToArray();
        }
    }
}
