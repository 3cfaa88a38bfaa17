/*
 * Checks that a SimpleFolderEntity can be stored, deleted and then no longer found by the ORM. Run
 * generates a Guid id and passes it to Store, Delete and CheckNonExists in that order, then
 * asserts on the last result. Each step catches its own exceptions, logs them, and reports them
 * through AssertAlways.
 */
using System;
using TorveNor;
using TorveNor.Tests.ORM;
using TorveNor.Data.ORMapper;
using TorveNor.Tests;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Data.ORM.DataTypes;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    public class FolderEntityDelete : IORMTest
    {
        private static Log log = new Log(typeof(FolderEntityDelete));

        ORM<SimpleFolderEntity> orm;

        public void Run()
        {
            orm = new ORM<SimpleFolderEntity>();
            // The test generates the key itself, so one id drives all three steps.
            string testId = Guid.NewGuid().ToString();

            Store(testId);

            Delete(testId);

            FrameworkUnitTestAssertion.Assert(CheckNonExists(testId), $"Fail.  entity {testId} was not deleted");
        }

        private void Store(string id)
        {
            try
            {
                var testEntity = new SimpleFolderEntity() { Id =  id };
                log.Debug("saving entity " + id);
                orm.Store(testEntity);
            }
            catch (Exception ex)
            {
                log.Error($"Following exception occured while storing SimpleFolderEntity: {ex.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while storing SimpleFolderEntity: {ex.StackTrace}");
            }
        }


        private void Delete(string id)
        {
            log.Debug($"Deleting SimpleFolderEntity");
            try
            {
                log.Debug("deleting entity " + id);
                orm.Delete(id, true);
            }
            catch (Exception ex)
            {
                log.Error($"Following exception occured while deleting SimpleFolderEntity: {ex.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured: {ex.StackTrace}");
            }
        }

        private bool CheckNonExists(string id)
        {
            // Starts false, so a failed Exists call makes the check report the entity as not
            // deleted.
            bool exists = false;
            try
            {
                // Holds true when Exists reports the entity absent, which is the success value for
                // Run.
                exists = !orm.Exists(id, false, false);
            }
            catch (Exception ex)
            {
                // The exception object is logged first, followed by a message naming the id.
                log.Error(ex);
                log.Error($"Could not find SimpleFolderEntity : {id}");
                FrameworkUnitTestAssertion.AssertAlways($"Could not find SimpleFolderEntity : {id}");
            }
            return exists;
        }
    }
}
