/*
 * Tests how the DoNotIndexContent flag of SimpleDoNotIndexEntity decides whether an
 * EntityHeaderData row exists for the entity's id. Each method stores an entity under a new GUID,
 * then fetches EntityHeaderData by that same id. A null result is read as "not indexed"; a row
 * whose Id equals the entity id is read as "indexed". The update methods store the same instance
 * twice with the flag flipped, and clear the header mapper's cache before the lookup. Exceptions
 * in the store phase and in most check phases are logged with their stack trace and reported
 * through AssertAlways.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    public class DoNotIndexEntityTest : IUnitTest
    {
        /// <summary>
        /// Static, so every test method in the class shares one logger.
        /// </summary>
        private static Log log = new Log(typeof(DoNotIndexEntityTest));
        
        /// <summary>
        /// Stores an entity with the flag set to true and expects no header row for its id.
        /// </summary>
        public void InsertEntityNotIndexTrue()
        {
            // A new GUID per run keeps rows left by earlier runs from matching the header lookup
            // below.
            string entityId = Guid.NewGuid().ToString();
            
            log.Debug("Storing SimpleDoNotIndexEntity.");

            // create a new SimpleDoNotIndexEntity
            try
            {
                SimpleDoNotIndexEntity entity = new SimpleDoNotIndexEntity();
                entity.Id = entityId;

                entity.DoNotIndexContent = true;

                // save entity into database
                log.Debug("saving entity " + entityId);
                entity.Store();
            }
            catch (Exception ex)
            {
                // Only the stack trace is formatted into the log and the assertion text, not the
                // exception message.
                log.Error(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));

            }

            // check entity header data table
            try
            {
                // The header is looked up with the entity's own id, so the two tables share key
                // values for indexed entities.
                ORM<EntityHeaderData> entityOrmMapper = new ORM<EntityHeaderData>();
                EntityHeaderData headerData = entityOrmMapper.Fetch(entityId);
                // Null here is the expected outcome, because the entity was stored with
                // DoNotIndexContent = true.
                FrameworkUnitTestAssertion.Assert(headerData == null, "The entity id = {0} should not be indexed", entityId);
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Following exception occured while Fetching EntityHeaderData: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Fetching EntityHeaderData: {0}", ex.StackTrace));
            }
        }

        /// <summary>
        /// Mirror of the test above: the flag is false, so a header row must exist.
        /// </summary>
        public void InsertEntityNotIndexFalse()
        {
            string entityId = Guid.NewGuid().ToString();
            
            log.Debug("Storing SimpleDoNotIndexEntity.");

            // create a new SimpleDoNotIndexEntity
            try
            {
                SimpleDoNotIndexEntity entity = new SimpleDoNotIndexEntity();
                entity.Id = entityId;

                entity.DoNotIndexContent = false;

                // save entity into database
                log.Debug("saving entity " + entityId);
                entity.Store();
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));

            }

            // check entity header data table
            try
            {
                ORM<EntityHeaderData> entityOrmMapper = new ORM<EntityHeaderData>();
                EntityHeaderData headerData = entityOrmMapper.Fetch(entityId);
                FrameworkUnitTestAssertion.Assert(headerData != null, "The entity id = {0} should be indexed", entityId);
                // This second assertion also checks that the returned row belongs to this entity,
                // not merely that some row came back.
                FrameworkUnitTestAssertion.Assert(headerData.Id == entityId, "The entity id = {0} should be indexed", entityId);
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Following exception occured while Fetching EntityHeaderData: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Fetching EntityHeaderData: {0}", ex.StackTrace));
            }
        }

        /// <summary>
        /// Stores with the flag true, then stores the same instance again with false; afterwards a
        /// header row is expected.
        /// </summary>
        public void UpdateChangeFlagToFalse()
        {
            string entityId = Guid.NewGuid().ToString();

            log.Debug("Storing SimpleDoNotIndexEntity.");

            // create a new SimpleDoNotIndexEntity
            try
            {
                SimpleDoNotIndexEntity entity = new SimpleDoNotIndexEntity();
                entity.Id = entityId;

                entity.DoNotIndexContent = true;

                // save entity into database
                log.Debug("saving entity " + entityId);
                entity.Store();

                // The second Store on the same instance acts on an entity that is already
                // persisted, so this path tests how the flag behaves on update rather than insert.
                entity.DoNotIndexContent = false;
                entity.Store();
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));
            }

            // This check is not wrapped in try/catch, so any exception from the fetch reaches the
            // test runner directly instead of being logged here.
            ORM<EntityHeaderData> entityOrmMapper = new ORM<EntityHeaderData>();
            // The cache is cleared before fetching, so the lookup reflects the state after the
            // second Store.
            entityOrmMapper.ClearCache();
            EntityHeaderData headerData = entityOrmMapper.Fetch(entityId);
            FrameworkUnitTestAssertion.Assert(headerData != null, "The entity id = {0} should be indexed", entityId);
            FrameworkUnitTestAssertion.Assert(headerData.Id == entityId, "The entity id = {0} should be indexed", entityId);
        }

        /// <summary>
        /// Reverse of the previous test: the entity is first stored indexed, then stored again with
        /// the flag true, and the header row must be gone.
        /// </summary>
        public void UpdateChangeFlagToTrue()
        {
            string entityId = Guid.NewGuid().ToString();

            log.Debug("Storing SimpleDoNotIndexEntity.");

            // create a new SimpleDoNotIndexEntity
            try
            {
                SimpleDoNotIndexEntity entity = new SimpleDoNotIndexEntity();
                entity.Id = entityId;

                entity.DoNotIndexContent = false;

                // save entity into database
                log.Debug("saving entity " + entityId);
                entity.Store();

                entity.DoNotIndexContent = true;
                entity.Store();
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));

            }

            // check entity header data table
            try
            {
                ORM<EntityHeaderData> entityOrmMapper = new ORM<EntityHeaderData>();
                // The cache is cleared here too, so the lookup cannot return the header that the
                // first Store produced.
                entityOrmMapper.ClearCache();
                EntityHeaderData headerData = entityOrmMapper.Fetch(entityId);
                FrameworkUnitTestAssertion.Assert(headerData == null, "The entity id = {0} should not be indexed", entityId);
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Following exception occured while Fetching EntityHeaderData: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Fetching EntityHeaderData: {0}", ex.StackTrace));
            }
        }

        /// <summary>
        /// Stores an entity through an ORM&lt;SimpleDoNotIndexEntity&gt; mapper instead of
        /// entity.Store, deletes it by id, and expects no header row afterwards.
        /// </summary>
        public void DeleteEntity()
        {
            string entityId = Guid.NewGuid().ToString();

            log.Debug("Storing SimpleDoNotIndexEntity.");

            // create a new SimpleDoNotIndexEntity
            try
            {
                SimpleDoNotIndexEntity entity = new SimpleDoNotIndexEntity();
                entity.Id = entityId;

                entity.DoNotIndexContent = true;

                // save entity into database
                log.Debug("saving entity " + entityId);
                ORM<SimpleDoNotIndexEntity> entityOrmMapper = new ORM<SimpleDoNotIndexEntity>();
                // Store and Delete go through the same mapper instance, so the delete runs
                // immediately after the insert.
                entityOrmMapper.Store(entity);
                entityOrmMapper.Delete(entityId);
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Storing SimpleDoNotIndexEntity: {0}", ex.StackTrace));
            }

            // check entity header data table
            try
            {
                ORM<EntityHeaderData> entityOrmMapper = new ORM<EntityHeaderData>();
                EntityHeaderData headerData = entityOrmMapper.Fetch(entityId);
                FrameworkUnitTestAssertion.Assert(headerData == null, "The entity id = {0} should not be deleted", entityId);
            }
            catch (Exception ex)
            {
                log.Error(string.Format("Following exception occured while Fetching EntityHeaderData: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Fetching EntityHeaderData: {0}", ex.StackTrace));
            }
        }
    }
}
