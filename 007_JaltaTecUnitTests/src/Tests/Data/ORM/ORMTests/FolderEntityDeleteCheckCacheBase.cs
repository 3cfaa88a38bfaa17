/*
 * Checks that a folder entity stored under a new test folder drops out of that folder's listing
 * after it is deleted, for both hard and logical deletes. Run follows a fixed order: create a
 * child folder under the existing "Unit Tests" folder, save a Folder carrying
 * TestFolderExtensionData into it, confirm it is listed, delete it through the subclass's Delete,
 * confirm it is gone, then delete the child folder the same way. The two subclasses differ only in
 * the flag they pass to ORM<Folder>.Delete. The child folder is built with TestFolderBehavior,
 * which maps the Folder type to the "Default.MemoryCache" cache configuration name.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Folder.SecurityProviders;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Tests.ORM;
using TorveNor.Utilities.FrameworkUnitTests;


namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    /// <summary>
    /// Base class to run tests. Implements general flow
    /// </summary>
    internal abstract class FolderEntityDeleteCheckCacheBase : IORMTest
    {
        protected static Log log = new Log(typeof(Tests.Data.ORM.ORMTests.FolderEntityDelete));

        public void Run()
        {
            string parentFolderId = CreateRootFolder();
            // A fresh GUID gives the entity a key unique to this run, so a row left by an earlier
            // run cannot satisfy the existence check.
            string id = Guid.NewGuid().ToString();
            Store(id, parentFolderId);
            // Store reports its own exceptions without rethrowing them, so this check still runs
            // when saving failed.
            FrameworkUnitTestAssertion.Assert(CheckExistsInParent(parentFolderId, id), String.Format("Fail.  entity {0} was not created", id));
            Delete(id);
            FrameworkUnitTestAssertion.Assert(!CheckExistsInParent(parentFolderId, id), String.Format("Fail.  entity {0} was not deleted", id));
            // The parent folder goes through the same Delete override, so it is hard or logically
            // deleted just as the entity was.
            Delete(parentFolderId);
        }

        /// <summary>
        /// Method invokes delete method on object (In SOR via DAO interface and in ORM via USORM) 
        /// </summary>
        /// <param name="id">Entity id to be deleted</param>
        protected abstract void Delete(string id);

        /// <summary>
        /// Creates and stores folder entity
        /// </summary>
        /// <param name="id">Entity id</param>
        /// <param name="parentFolderId">Parent folder Id</param>
        private void Store(string id, string parentFolderId)
        {
            try
            {
                // FolderID is set to the caller's id so CheckExistsInParent can find the entity by
                // that value; the name is fixed, so only the id tells runs apart.
                Folder folerEntity = new Folder("TestEntity", parentFolderId) 
                {
                    ExtensionData = new TestFolderExtensionData() { Name = "ExtensionTest" },
                    FolderID = id,
                };
                
                // Saved through FolderService under a SystemUserContext, while the subclasses
                // delete directly through ORM<Folder>.
                FolderService.Instance.Save(new SystemUserContext(), folerEntity);
                log.Debug("saving entity " + id);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while storing SimpleFolderEntity: {0}", ex.StackTrace));
                // The exception is reported but not rethrown, so Run continues and the existence
                // assertion fails as well.
                FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured while storing SimpleFolderEntity: {0}", ex.StackTrace));
            }
        }

        private string CreateRootFolder()
        {
            // Requires a folder at the path "Unit Tests" to exist already; the test folder is
            // created beneath it.
            var folder = FolderService.Instance.GetFolderByPath(new SystemUserContext(), "Unit Tests");
            
            if (folder == null)
                FrameworkUnitTestAssertion.AssertAlways("Folder 'Unit Tests' not found.");
            
            // The test folder is given TestFolderBehavior, so a lookup of the cache configuration
            // name for the Folder type resolves to "Default.MemoryCache".
            Folder newFolder = new Folder("TestDeleteEntityFolder", folder.FolderID, new TestFolderBehavior());
            newFolder.Store();

            // The returned id becomes the parent of the test entity and is the last id Run
            // deletes.
            return newFolder.FolderID;
        }

        /// <summary>
        /// Checks if object exists
        /// </summary>
        /// <param name="parentFolderId">Parent folder id</param>
        /// <param name="id">Entity id to check</param>
        /// <returns>True if entity exists</returns>
        private bool CheckExistsInParent(string parentFolderId, string id)
        {
            try
            {
                var list = Folder.GetEntitiesInFolderWithExtension<Folder, TestFolderExtensionData>(parentFolderId);
                // Membership is decided by FolderID alone; an empty listing yields false.
                var result = list.Any(f => f.FolderID == id);
                return result;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                FrameworkUnitTestAssertion.AssertAlways(ex.Message);
                // Unlike Store and Delete, this rethrows after the assertion because there is no
                // meaningful bool to return, so Run stops here.
                throw;
            }
        }
    }

    /// <summary>
    /// Class uses DAO to check hard delete functionality in DB
    /// </summary>
    internal class FolderEntityHardDeleteCheckCache : FolderEntityDeleteCheckCacheBase
    {
        protected override void Delete(string id)
        {
            log.Debug("Deleting SimpleFolderEntity");

            try
            {
                log.Debug("deleting entity " + id);
                ORM<Folder> orm = new ORM<Folder>();
                // true requests the hard delete; the logical subclass differs only in passing
                // false.
                orm.Delete(id, true);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while deleting FolderEntity: {0}", ex.StackTrace));
                // Exceptions are reported and swallowed, so Run still checks the listing and then
                // deletes the parent folder.
                FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured: {0}", ex.StackTrace));
            }
        }
    }

    /// <summary>
    /// Class uses DAO to check logical delete functionality in DB
    /// </summary>
    internal class FolderEntityLogicalDeleteCheckCache : FolderEntityDeleteCheckCacheBase
    {
        protected override void Delete(string id)
        {
            log.Debug("Deleting SimpleFolderEntity");

            try
            {
                log.Debug("deleting entity " + id);
                ORM<Folder> orm = new ORM<Folder>();
                // false requests the logical delete; Run still requires the entity to vanish from
                // the parent's listing afterwards.
                orm.Delete(id, false);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while deleting FolderEntity: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured: {0}", ex.StackTrace));
            }
        }
        
    }

    /// <summary>
    /// Extension data attached to Folder; its one ORM-mapped field holds the name set in Store.
    /// </summary>
    [ExtensionForType(typeof(Folder))]
    public class TestFolderExtensionData : AbstractEntityExtensionData
    {
        public override bool IsUserSettable => false;

        [ORMField]
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

    }
    public class TestFolderBehavior : DefaultFolderBehavior
    {
        /// <summary>
        /// The comparison is exact, so a subclass of Folder gets the name DefaultFolderBehavior
        /// picks, as does every other type.
        /// </summary>
        protected override string GetCacheConfigurationNameForType(Type t)
        {
            //if we are ask for folder type - return Default.MemoryCache cache
            if (t == typeof(Folder))
            {
                return "Default.MemoryCache";
            }
            else
                return base.GetCacheConfigurationNameForType(t);
        }
    }
}
