/*
 * Stores a SimpleFolderEntity with a fresh GUID key through ORM<SimpleFolderEntity>, then checks
 * that the ORM reports it as existing. Run must create the shared orm field before Store and
 * CheckExists, and Store must set entityId before CheckExists reads it. The record is hard-deleted
 * before the final assertion.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Tests.ORM;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Data.ORM.DataTypes;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    public class FolderEntityExists : IORMTest
    {
        private static Log log = new Log(typeof(FolderEntityExists));

        private string entityId;

        ORM<SimpleFolderEntity> orm;

        public void Run()
        {
            orm = new ORM<SimpleFolderEntity>();
            Store();
            CheckExists();
        }

        private void Store()
        {
            log.Debug("Storing SimpleFolderEntity in database.");
            try
            {
                SimpleFolderEntity textBench = new SimpleFolderEntity();
                // The key is kept in entityId so CheckExists can look up the same record and
                // remove it.
                entityId = textBench.Id = Guid.NewGuid().ToString();
                textBench.Name = "John";
                orm.Store(textBench);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Following exception occured while Storing SimpleFolderEntity: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured while Storing SimpleFolderEntity: {0}", ex.StackTrace));
            }

        }

        private void CheckExists()
        {
            log.Debug("Check if SimpleFolderEntity exist in database.");
            // The result is taken before the delete, so the final assertion reflects the state
            // right after storing.
            bool exists = orm.Exists(entityId, false);
            try
            {
                if (exists)
                    orm.Delete(entityId, true);
            }
            catch (Exception ex)
            {
                log.Error(String.Format("Fail. Following exception occured: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.Assert(false, String.Format("Fail. Following exception occured: {0}", ex.StackTrace));
            }

            // Asserted after cleanup, so the record is removed whether or not this fails; when it
            // does not exist, nothing is deleted.
            FrameworkUnitTestAssertion.Assert(exists, String.Format("Fail: Stored entity with ID ={0} does not exists.", entityId));
        }
    }
}
