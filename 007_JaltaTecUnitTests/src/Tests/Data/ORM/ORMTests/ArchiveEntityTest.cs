/*
 * Checks that deleting a SimpleArchiveEntity archives it. Each test stores a new entity under a
 * fresh GUID id, deletes it by id and fetches it back. It then asserts the entity is marked
 * deleted and archived, with an archive date equal to its deletion time plus the archive days
 * configured for its full type name. The undelete test goes on to restore the entity through
 * FolderService.UndeleteHolder. It refetches and asserts both flags are cleared and the archive
 * date is reset to tick zero. Store, delete and check run in separate try blocks, so each failure
 * is reported by its own assertion.
 */
using System;

using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Data.ORM.ORMTests;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    public class ArchiveEntityTest : IUnitTest
    {
        /// <summary>
        /// A static logger named after the entity type, shared by both tests.
        /// </summary>
        private static Log log = new Log(typeof(SimpleArchiveEntity));

        public void ArchiveEntityDeleteTest()
        {
            ORM<SimpleArchiveEntity> entityORM = new ORM<SimpleArchiveEntity>();
            // A fresh GUID per run keeps this entity apart from rows left by earlier runs.
            String entityId = Guid.NewGuid().ToString();
            log.Debug("Storing SimpleArchiveEntity.");
            try
            {
                SimpleArchiveEntity newEntity = new SimpleArchiveEntity();
                newEntity.Id = entityId;
                log.Debug("saving entity " + entityId);
                entityORM.Store(newEntity);
            }
            catch (Exception e)
            {
                // The log and the assertion get only the stack trace, not the exception message.
                log.Error(String.Format("Following exception occured while Storing SimpleArchiveEntity: {0}", e.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured while Storing SimpleArchiveEntity: {0}", e.StackTrace));
            }

            log.Debug("Deleting SimpleArchiveEntity." );
            
            try
            {
                log.Debug("deleting entity " + entityId);
                entityORM.Delete(entityId);
            }
            catch (Exception e)
            {
                log.Error(String.Format("Following exception occured: {0}", e.StackTrace));
                // Delete failures use Assert(false, ...), while the store and fetch steps use
                // AssertAlways.
                FrameworkUnitTestAssertion.Assert(false, String.Format("Fail. Following exception occured: {0}", e.StackTrace));
            }

            try
            {
                // The fetch has to return the entity after it was deleted. If it returns null, the
                // property reads below throw and end up in the catch.
                SimpleArchiveEntity fetchedEntity = entityORM.Fetch(entityId, true, false);

                FrameworkUnitTestAssertion.Assert(fetchedEntity.Deleted, "The entity {0} was not deleted", new Object[] { entityId });
                FrameworkUnitTestAssertion.Assert(fetchedEntity.Archived, "The entity {0} was not archived", new Object[] { entityId });
                DateTime deleted = fetchedEntity.DeletedOn;
                // This is an exact comparison. With 30 archive days and a delete at 10:00 on day
                // D, ArchivedDate must be 10:00 on day D+30 to the tick.
                FrameworkUnitTestAssertion.Assert(fetchedEntity.ArchivedDate == deleted.AddDays(ArchiveSettingsUtility.GetArchiveDays(fetchedEntity.GetType().FullName)), "The archived date is not correct for entity {0}", new Object[] { entityId });

            }
            catch (Exception e)
            {
                log.Error(String.Format("Following exception occured while Fetching SimpleArchiveEntity: {0}", e.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured while Fetching SimpleArchiveEntity: {0}", e.StackTrace));
            }
        }
        public void ArchiveEntityUnDeleteTest()
        {
            ORM<SimpleArchiveEntity> entityORM = new ORM<SimpleArchiveEntity>();
            String entityId = Guid.NewGuid().ToString();
            log.Debug("Storing SimpleArchiveEntity.");
            try
            {
                SimpleArchiveEntity newEntity = new SimpleArchiveEntity();
                newEntity.Id = entityId;
                log.Debug("saving entity " + entityId);
                entityORM.Store(newEntity);
            }
            catch (Exception e)
            {
                log.Error(String.Format("Following exception occured while Storing SimpleArchiveEntity: {0}", e.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured while Storing SimpleArchiveEntity: {0}", e.StackTrace));
            }

            log.Debug("Deleting SimpleArchiveEntity.");

            try
            {
                log.Debug("deleting entity " + entityId);
                entityORM.Delete(entityId);
            }
            catch (Exception e)
            {
                log.Error(String.Format("Following exception occured: {0}", e.StackTrace));
                FrameworkUnitTestAssertion.Assert(false, String.Format("Fail. Following exception occured: {0}", e.StackTrace));
            }

            try
            {
                SimpleArchiveEntity fetchedEntity = entityORM.Fetch(entityId, true, false);

                FrameworkUnitTestAssertion.Assert(fetchedEntity.Deleted, "The entity {0} was not deleted", new Object[] { entityId });
                FrameworkUnitTestAssertion.Assert(fetchedEntity.Archived, "The entity {0} was not archived", new Object[] { entityId });
                DateTime deleted = fetchedEntity.DeletedOn;
                FrameworkUnitTestAssertion.Assert(fetchedEntity.ArchivedDate == deleted.AddDays(ArchiveSettingsUtility.GetArchiveDays(fetchedEntity.GetType().FullName)), "The archived date is not correct for entity {0}", new Object[] { entityId });

                // The undelete is built around the fetched entity and run for the same id under a
                // SystemUserContext.
                TorveNor.ServiceLayer.Services.Folder.FolderService.UndeleteHolder undelete = new TorveNor.ServiceLayer.Services.Folder.FolderService.UndeleteHolder(fetchedEntity);
                undelete.UndeleteEntity(new SystemUserContext(), entityId);

                // The refetch makes the assertions check stored state, not the instance handed to
                // UndeleteHolder.
                fetchedEntity = entityORM.Fetch(entityId, true, false);

                FrameworkUnitTestAssertion.Assert(!fetchedEntity.Deleted, "The entity {0} should be not deleted", new Object[] { entityId });
                FrameworkUnitTestAssertion.Assert(!fetchedEntity.Archived, "The entity {0} should be not archived", new Object[] { entityId });
                // DateTime == compares ticks only, so the Utc kind does not affect the result.
                // ArchivedDate must be exactly tick 0, the same value as DateTime.MinValue.
                FrameworkUnitTestAssertion.Assert(fetchedEntity.ArchivedDate == new DateTime(0,DateTimeKind.Utc), "The archived date is not correct for entity {0}", new Object[] { entityId });
            }
            catch (Exception e)
            {
                log.Error(String.Format("Following exception occured while Fetching SimpleArchiveEntity: {0}", e.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured while Fetching SimpleArchiveEntity: {0}", e.StackTrace));
            }
        }

    }
}
