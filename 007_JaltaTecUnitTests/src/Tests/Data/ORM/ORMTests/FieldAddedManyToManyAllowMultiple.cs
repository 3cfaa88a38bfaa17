/*
 * Checks that a many-to-many relationship field on PrimitiveTypesORMEntity survives a round trip
 * through the ORM when its array mixes SimpleORMEntity and ExtraSimpleORMEntity items. Run creates
 * the ORM and then calls Store and Fetch. Store saves two parent entities and records the keys the
 * ORM generated in fields that Fetch reads, so Store must run first. The first parent links both
 * related instances and the second links only REL_ENTITY_ANOTHER_VALUE, so one related entity is
 * shared by two parents. Fetch compares each parent's related array with the expected instances,
 * checks the primitive values, and deletes the parent and its related rows.
 */
using System;
using System.Web;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Tests;
using TorveNor.Tests.ORM;
using TorveNor.Utilities.FrameworkUnitTests;
using JaltaTec.UnitTests.Tests.Data.ORM.DataTypes;

namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    public class FieldAddedManyToManyAllowMultiple : BasePrimitiveTypesTest, IORMTest
    {
        private static Log log = new Log(typeof(FieldAddedManyToManyAllowMultiple));

        /// <summary>
        /// Primary key the ORM assigned to the first parent during Store. Fetch reads it, and it is
        /// null if Store failed before assigning it.
        /// </summary>
        private string entityId;
        /// <summary>
        /// Key of the second parent, the one linked only to REL_ENTITY_ANOTHER_VALUE.
        /// </summary>
        private string entityAnotherId;
        private ORM<PrimitiveTypesORMEntity> orm;
        /// <summary>
        /// Related entities get their ids from a new Guid for each test instance, so their keys are
        /// known before storing. Fetch compares the loaded arrays against these same objects.
        /// </summary>
        private readonly SimpleORMEntity REL_ENTITY_VALUE = new SimpleORMEntity()
        {
            Id = Guid.NewGuid().ToString(),
            Name = "My Entity"
        };
        /// <summary>
        /// Both parents link to this instance, which is what makes the relationship many-to-many in
        /// this test.
        /// </summary>
        private readonly ExtraSimpleORMEntity REL_ENTITY_ANOTHER_VALUE = new ExtraSimpleORMEntity()
        {
            Id = Guid.NewGuid().ToString(), 
            Name = "My Another Entity",
            Age = 44
        };

        public void Run()
        {
            orm = new ORM<PrimitiveTypesORMEntity>();
            Store();
            Fetch();
        }


        private void Store()
        {
            log.Debug("Storing FieldAddedManyToManyAllowMultiple in database.");
            try
            {
                PrimitiveTypesORMEntity testEntity = new PrimitiveTypesORMEntity();
                SetValues(testEntity);
                // new[] takes its element type from both items, so an ExtraSimpleORMEntity sits
                // beside a SimpleORMEntity in one array.
                testEntity.RelatedEntitiesAllowManyToMany = new[] {REL_ENTITY_VALUE, REL_ENTITY_ANOTHER_VALUE};
                orm.Store(testEntity);
                // A missing Id is reported, but entityId is still assigned below, so Fetch may
                // then run with a null key.
                if(testEntity.Id == null)
                    FrameworkUnitTestAssertion.Assert(false, "primary key ('id' field) was not set");

                entityId = testEntity.Id;

                testEntity = new PrimitiveTypesORMEntity();
                SetValues(testEntity);
                // The second parent gets only the shared entity, and Fetch expects it as the sole
                // related item.
                testEntity.RelatedEntitiesAllowManyToMany = new SimpleORMEntity[] { REL_ENTITY_ANOTHER_VALUE};
                orm.Store(testEntity);
                if (testEntity.Id == null)
                    FrameworkUnitTestAssertion.Assert(false, "primary key ('id' field) was not set");

                entityAnotherId = testEntity.Id;


            }
            catch (Exception e)
            {
                // Only the stack trace is logged and passed to AssertAlways, so the exception
                // message itself does not appear in the failure text.
                log.Error($"Following exception occured while Storing FieldAddedManyToManyAllowMultiple: {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while Storing FieldAddedManyToManyAllowMultiple: {e.StackTrace}");
               
            }
        }

        private void Fetch()
        {
            log.Debug("Check if FieldAddedManyToManyAllowMultiple exist in database.");
            try
            {
                // Reloads the first parent by the key Store recorded.
                var testEntity = orm.Fetch(entityId, false, false);

                // assert exists
                if(testEntity == null)
                    FrameworkUnitTestAssertion.Assert(false,
                        $"Entity with Id '{entityId}' does not exist");

                // The null guard keeps the comparison from reading a missing entity if the
                // assertion above returns instead of throwing. ExtraSimpleORMEntity.Check receives
                // the loaded array and the expected instances in the order they were stored.
                if (testEntity != null && !ExtraSimpleORMEntity.Check(testEntity.RelatedEntitiesAllowManyToMany,new[] { REL_ENTITY_VALUE, REL_ENTITY_ANOTHER_VALUE}))
                {
                    FrameworkUnitTestAssertion.Assert(false,
                       $"Expected data are {REL_ENTITY_VALUE} and {REL_ENTITY_ANOTHER_VALUE} but received value {testEntity.RelatedEntitiesAllowManyToMany}");
                }

                if (testEntity != null)
                {
                    // now make sure field value is correct.
                    CheckValues(testEntity);
                    // Cleanup removes the parent first and then deletes each related id under both
                    // entity types, because the array can hold items of either type.
                    orm.Delete(entityId, true);

                    for (int i = 0; i < testEntity.RelatedEntitiesAllowManyToMany.Length; i++)
                    {
                        orm.Delete(typeof(SimpleORMEntity), testEntity.RelatedEntitiesAllowManyToMany[i].Id, true);
                    }

                    for (int i = 0; i < testEntity.RelatedEntitiesAllowManyToMany.Length; i++)
                    {
                        orm.Delete(typeof(ExtraSimpleORMEntity), testEntity.RelatedEntitiesAllowManyToMany[i].Id, true);
                    }
                }

                // The second parent is fetched after the first parent's cleanup loops have already
                // run.
                testEntity = orm.Fetch(entityAnotherId, false, false);

                // assert exists
                if (testEntity == null)
                    FrameworkUnitTestAssertion.Assert(false,
                        $"Entity with Id '{entityAnotherId}' does not exist");

                if (testEntity != null && !ExtraSimpleORMEntity.Check(testEntity.RelatedEntitiesAllowManyToMany, new SimpleORMEntity[] { REL_ENTITY_ANOTHER_VALUE }))
                {
                    FrameworkUnitTestAssertion.Assert(false,
                       $"Expected data are {REL_ENTITY_ANOTHER_VALUE} but received value {testEntity.RelatedEntitiesAllowManyToMany}");
                }

                if (testEntity != null)
                {
                    // now make sure field value is correct.
                    CheckValues(testEntity);
                    // The same cleanup as above runs for the second parent and the ids in its
                    // related array.
                    orm.Delete(entityAnotherId, true);

                    for (int i = 0; i < testEntity.RelatedEntitiesAllowManyToMany.Length; i++)
                    {
                        orm.Delete(typeof(SimpleORMEntity), testEntity.RelatedEntitiesAllowManyToMany[i].Id, true);
                    }

                    for (int i = 0; i < testEntity.RelatedEntitiesAllowManyToMany.Length; i++)
                    {
                        orm.Delete(typeof(ExtraSimpleORMEntity), testEntity.RelatedEntitiesAllowManyToMany[i].Id, true);
                    }
                }
            }
            catch (Exception e)
            {
                log.Error($"Following exception occured while fetching FieldAddedManyToManyAllowMultiple: {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while fetching FieldAddedManyToManyAllowMultiple: {e.StackTrace}");
                
            }
        }
    }
}
