/*
 * Builds and inspects repository test data under a fixed repository folder: it runs the base
 * class's CreateRootFolder at construction, reads elements and folders by fixed ids, and exports
 * single entities to return their file bytes. Module work is scoped by one rule, parent folder
 * RepositoryFolderId plus module name over the RepositoryModule entity cache. CreateModule,
 * GetModule and RemoveModule all use that rule, and GetBranch builds on GetModule. A module must
 * exist before GetBranch is called for it.
 */
using System;
using System.Linq;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Preload;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using Exception = System.Exception;
using System.IO;

namespace Decisions.DesignerRepository.UnitTests
{
    class RepositoryResourcesProviderStubForTestActivity : RepositoryTestDataProviderBase
    {
        /// <summary>
        /// The id fields are read with ORM Fetch. REPORT_TEST_ID, FORM_TEST_ID and FLOW_TEST_ID are
        /// fetched as ElementRegistration, while FOLDER_TEST_ID and REPOSITORY_TESTING_FOLDER_ID
        /// are fetched as Folder.
        /// </summary>
        public string REPOSITORY_TESTING_FOLDER_ID = "bd818a9a-14fa-11e5-bf19-d850e6bbcdbe";// hardcoded value
        public string REPORT_TEST_ID = "1ec1f921-f9ed-41dc-9848-3580144e918d";// hardcoded value
        public string FLOW_TEST_ID = "686338b9-14fc-11e5-bf19-d850e6bbcdbe";
        public string FORM_TEST_ID = "c800e343-338e-472d-a255-4c8b64d25658";
        public string FOLDER_TEST_ID = "b3acb5a6-15f9-11e7-bfbf-2c56dc3a68d2";

        public RepositoryResourcesProviderStubForTestActivity()
        {
            // Runs for every instance before any other member can be called, so module creation
            // always follows the base class's root folder setup.
            CreateRootFolder();
        }

        /// <summary>
        /// This id is both the scope given to BaseDesignerRepositoryService and the parent tested
        /// with FolderParentXref.IsParent in every module lookup, so changing it moves every module
        /// this stub creates and finds.
        /// </summary>
        public override string RepositoryFolderId
        {
            get
            {
                return "REPOSITORY_FOLDER_TEST_ACTIVITY";
            }
        }

        public string GetElementRegistrationTypeName()
        {
            return typeof(ElementRegistration).FullName;
        }

        /// <summary>
        /// Fetches the registration, exports it as one entity into the local export base directory
        /// with module name "Test Module", and returns the exported file's contents, or null when
        /// the export yields no file.
        /// </summary>
        public FileData GetObjectFileData(string elementId)
        {
            ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
            ElementRegistration e = orm.Fetch(elementId);

            // takes file from export folder 'DecisionsExportsLocal', is the same as working folder 'DecisionsExports'
            string dir = ExportDescription.GetLocalExportDirectoryBase().FullName;

            FileInfo file = EntitySerializer.ExportOneEntity(e, dir, "Test Module");
            if (file == null)
                return null;

            FileData xmlBytes = FileData.ReadFileData(file.FullName);
            return xmlBytes;
        }

        /// <summary>
        /// Same export-and-read path as GetObjectFileData, but the entity fetched is a Folder.
        /// </summary>
        public FileData GetFolderFileData(string elementId)
        {
            ORM<Folder> orm = new ORM<Folder>();
            Folder e = orm.Fetch(elementId);

            // takes file from export folder 'DecisionsExportsLocal', is the same as working folder 'DecisionsExports'
            string dir = ExportDescription.GetLocalExportDirectoryBase().FullName;

            FileInfo file = EntitySerializer.ExportOneEntity(e, dir, "Test Module");
            if (file == null)
                return null;

            FileData xmlBytes = FileData.ReadFileData(file.FullName);
            return xmlBytes;
        }

        public string GetReportName()
        {
            ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
            ElementRegistration e = orm.Fetch(REPORT_TEST_ID);
            return e.EntityName;
        }

        public string GetFormName()
        {
            ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
            ElementRegistration e = orm.Fetch(FORM_TEST_ID);
            return e.EntityName;
        }

        public string GetFlowName()
        {
            ORM<ElementRegistration> orm = new ORM<ElementRegistration>();
            ElementRegistration e = orm.Fetch(FLOW_TEST_ID);
            return e.EntityName;
        }

        public string GetFolderName()
        {
            ORM<Folder> orm = new ORM<Folder>();
            Folder e = orm.Fetch(FOLDER_TEST_ID);
            return e.EntityName;
        }

        public string GetObjectPath()
        {
            // this is Testing folder
            ORM<Folder> orm = new ORM<Folder>();
            Folder e = orm.Fetch(REPOSITORY_TESTING_FOLDER_ID);
            return e.FullPath;
        }

        /// <summary>
        /// Picks the first free name: if "Test Module" and "Test Module 1" already exist under
        /// RepositoryFolderId, the loop runs twice and "Test Module 2" is created and returned.
        /// </summary>
        public string CreateModule()
        {
            string moduleName = "Test Module";
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(RepositoryFolderId);
            int i = 0;
            // check if module with such name already exists
            while (EntityCache<RepositoryModule>.GetCache().AllEntities.Any(m => FolderParentXref.IsParent(RepositoryFolderId, m.EntityId)
                                                                                && m.ModuleName == moduleName))
            {
                i++;
                moduleName = $"Test Module {i}";
            }
            service.CreateModule(new SystemUserContext(), GetTestSessionInfo(), moduleName);
            return moduleName;
        }

        /// <summary>
        /// No uniqueness check here, so a name already in use is passed straight to the service.
        /// </summary>
        public string CreateModule(string moduleName)
        {
            BaseDesignerRepositoryService service = new BaseDesignerRepositoryService(RepositoryFolderId);
            service.CreateModule(new SystemUserContext(), GetTestSessionInfo(), moduleName);
            return moduleName;
        }

        /// <summary>
        /// Returns null when no module with this name sits under RepositoryFolderId.
        /// </summary>
        public RepositoryModule GetModule(string moduleName)
        {
            return EntityCache<RepositoryModule>.GetCache().AllEntities.FirstOrDefault(m => FolderParentXref.IsParent(RepositoryFolderId, m.EntityId) && m.ModuleName == moduleName);
        }

        public RepositoryBranch GetBranch(string moduleName, string branchName)
        {
            // The module must already exist, because its EntityId is read without a null check.
            RepositoryModule module = GetModule(moduleName);
            // Branches are folders with RepositoryBranch extension data inside the module's
            // folder. The first one with a matching name supplies the extension data, and the
            // method returns null when none matches.
            Folder folder = Folder
                .GetEntitiesInFolderWithExtension<Folder, RepositoryBranch>(module.EntityId)
                .FirstOrDefault(fl => fl.EntityName == branchName);
            if (folder == null)
                return null;
            return folder.GetExtensionData<RepositoryBranch>();
        }

        public void RemoveModule(string moduleName)
        {
            RepositoryModule module = EntityCache<RepositoryModule>.GetCache().AllEntities.FirstOrDefault(m => FolderParentXref.IsParent(RepositoryFolderId, m.EntityId) && m.ModuleName == moduleName);
            // Missing modules are ignored, so removing twice is harmless.
            if (module == null)
                return;
            DynamicORM dynamicORM = new DynamicORM();
            Folder folder = module.GetEntity<Folder>();
            // The folder's content is deleted first, then the module record, then the folder
            // itself.
            FolderService.Instance.DeleteFolderWithContent(new SystemUserContext(), folder.FolderID);
            dynamicORM.Delete(module, true);
            dynamicORM.Delete(folder, true);
        }
    }
}
