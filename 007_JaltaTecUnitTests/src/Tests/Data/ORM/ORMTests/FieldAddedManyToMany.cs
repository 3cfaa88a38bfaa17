/*
 * Stores two PrimitiveTypesORMEntity rows with many-to-many links to SimpleORMEntity values, then
 * fetches both and checks the links and primitive values. The first row links to both REL values;
 * the second links only to REL_ENTITY_ANOTHER_VALUE, so one related entity is shared between them.
 * Run creates the mapper kept in orm and must call Store before Fetch, because Fetch reads the ids
 * that Store saves in entityId and entityAnotherId. Cleanup also happens in Fetch. The first row's
 * unshared related entity is deleted with it, and the shared one is deleted only after the second
 * row.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Tests.ORM;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Data.ORM.DataTypes;
using System;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    public class FieldAddedManyToMany : BasePrimitiveTypesTest, IORMTest
    {
        /// <summary>
        /// Instance fields with a new GUID each, so each test object links to its own pair of
        /// related entities.
        /// </summary>
        private readonly SimpleORMEntity REL_ENTITY_VALUE = new SimpleORMEntity() { Id = Guid.NewGuid().ToString(), Name = "My Entity" };
        private readonly SimpleORMEntity REL_ENTITY_ANOTHER_VALUE = new SimpleORMEntity() { Id = Guid.NewGuid().ToString(), Name = "My Entity 2" };

        private static Log log = new Log(typeof(FieldAddedManyToMany));
        /// <summary>
        /// Set by Store and read by Fetch; Fetch fails to find the entity if Store did not run
        /// first.
        /// </summary>
        private string entityId;
        private string entityAnotherId;

        /// <summary>
        /// Created in Run and shared by Store and Fetch, including the deletes of related
        /// SimpleORMEntity rows through the typed Delete overload.
        /// </summary>
        private ORM<PrimitiveTypesORMEntity> orm;

        public void Run()
        {
            orm = new ORM<PrimitiveTypesORMEntity>();
            Store();
            Fetch();
        }

        private void Store()
        {
            log.Debug("Storing FieldAddedManyToMany in database.");
            // create a new entity
            try
            {
                // create a new entity
                PrimitiveTypesORMEntity entity = new PrimitiveTypesORMEntity();
                SetValues(entity);
                // Both related entities are new objects with preset ids, so storing this entity
                // also has to persist the link rows for both.
                entity.RelatedEntitiesManyToMany = new SimpleORMEntity[]{ REL_ENTITY_VALUE, REL_ENTITY_ANOTHER_VALUE };

                // save entity into database
                orm.Store(entity);

                // the id can't be null
                if (entity.Id == null)
                    FrameworkUnitTestAssertion.Assert(false, "primary key ('id' field) was not set");

                // Saved for Fetch; the same local variable is then reused for the second entity.
                entityId = entity.Id;

                entity = new PrimitiveTypesORMEntity();
                SetValues(entity);
                // Only the shared related entity is linked here, giving a row whose related set
                // overlaps the first row's set.
                entity.RelatedEntitiesManyToMany = new SimpleORMEntity[] { REL_ENTITY_ANOTHER_VALUE };

                // save entity into database
                orm.Store(entity);

                // the id can't be null
                if (entity.Id == null)
                    FrameworkUnitTestAssertion.Assert(false, "primary key ('id' field) was not set");
                entityAnotherId = entity.Id;
            }
            catch (Exception ex)
            {
                // A failure part way through leaves the second id unset, and Fetch then looks up a
                // null id.
                log.Error(string.Format("Following exception occured while Storing FieldAddedManyToMany: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while Storing FieldAddedManyToMany: {0}", ex.StackTrace));
            }
        }

        private void Fetch()
        {
            log.Debug("Check if FieldAddedManyToMany exist in database.");
            try
            {
                // fetch entity from database
                PrimitiveTypesORMEntity entity = orm.Fetch(entityId);

                // the entity can't be null
                if (entity == null)
                    FrameworkUnitTestAssertion.Assert(false, string.Format("Entity with Id '{0}' does not exist", entityId));

                // Check receives both expected values, so the fetched array must contain exactly
                // the two links stored for the first entity.
                if (entity != null && !SimpleORMEntity.Check(entity.RelatedEntitiesManyToMany, REL_ENTITY_VALUE, REL_ENTITY_ANOTHER_VALUE))
                    FrameworkUnitTestAssertion.Assert(false, string.Format("Expected data are {0} and {1} but received value {2}", REL_ENTITY_VALUE, REL_ENTITY_ANOTHER_VALUE, entity.RelatedEntitiesManyToMany));

                if (entity != null)
                {
                    // check data
                    CheckValues(entity);

                    // delete entities
                    orm.Delete(entityId, true);
                    // Walks the related entities that were fetched, not the fields, so the ids
                    // compared here come from the database.
                    for (int i = 0; i < entity.RelatedEntitiesManyToMany.Length; i++)
                    {
                        // The related entity shared with the second entity is deleted with that entity.
                        if (entity.RelatedEntitiesManyToMany[i].Id != REL_ENTITY_ANOTHER_VALUE.Id)
                            orm.Delete(typeof(SimpleORMEntity), entity.RelatedEntitiesManyToMany[i].Id, true);
                    }
                }

                // fetch another entity from database
                entity = orm.Fetch(entityAnotherId);

                // the entity can't be null
                if (entity == null)
                    FrameworkUnitTestAssertion.Assert(false, string.Format("Entity with Id '{0}' does not exist", entityAnotherId));

                // REL_ENTITY_ANOTHER_VALUE was kept while cleaning up the first entity. This
                // check therefore tests that the second entity still loads its own link after
                // the first entity is gone.
                if (entity != null && !SimpleORMEntity.Check(entity.RelatedEntitiesManyToMany, REL_ENTITY_ANOTHER_VALUE))
                    FrameworkUnitTestAssertion.Assert(false, string.Format("Expected data are {0} but received value {1}", REL_ENTITY_ANOTHER_VALUE, entity.RelatedEntitiesManyToMany));

                if (entity != null)
                {
                    // check data
                    CheckValues(entity);

                    // delete relation and related entity
                    orm.Delete(entityAnotherId, true);
                    for (int i = 0; i < entity.RelatedEntitiesManyToMany.Length; i++)
                    {
                        // By now the first row has been deleted, so every related entity left
                        // here, including the shared one, belongs to nothing else and is deleted.
                        orm.Delete(typeof(SimpleORMEntity), entity.RelatedEntitiesManyToMany[i].Id, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The same catch covers both fetches and all deletes, so an exception during
                // cleanup is reported as a fetch failure.
                log.Error(string.Format("Following exception occured while fetching FieldAddedManyToMany: {0}", ex.StackTrace));
                FrameworkUnitTestAssertion.AssertAlways(string.Format("Following exception occured while fetching FieldAddedManyToMany: {0}", ex.StackTrace));
            }
        }
    }
}
