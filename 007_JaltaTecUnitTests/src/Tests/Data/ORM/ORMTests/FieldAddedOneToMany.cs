/*
 * Checks that a one-to-many relation holding two SimpleORMEntity items is stored with its parent
 * and loaded back. Run creates the ORM and calls Store, which saves a parent whose RelatedEntities
 * array holds REL_ENTITY_VALUE1 and REL_ENTITY_VALUE2. Fetch then reloads the parent by the key
 * Store recorded. It compares the loaded array using SimpleORMEntity.Check, checks the primitive
 * values, and deletes the parent and each related item.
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
    public class FieldAddedOneToMany : BasePrimitiveTypesTest, IORMTest
    {
        private static Log log = new Log(typeof(FieldAddedOneToMany));

        private string entityId;
        private ORM<PrimitiveTypesORMEntity> orm;
        /// <summary>
        /// Both related entities get Guid ids at construction, so their keys are known before the
        /// ORM stores them.
        /// </summary>
        private readonly SimpleORMEntity REL_ENTITY_VALUE1 = new SimpleORMEntity()
        {
            Id = Guid.NewGuid().ToString(),
            Name = "My Entity"
        };
        private readonly SimpleORMEntity REL_ENTITY_VALUE2 = new SimpleORMEntity()
        {
            Id = Guid.NewGuid().ToString(),
            Name = "My Entity 2"
        };

        public void Run()
        {
            orm = new ORM<PrimitiveTypesORMEntity>();
            Store();
            Fetch();
        }


        private void Store()
        {
            log.Debug("Storing FieldAddedOneToMany in database.");
            try
            {
                PrimitiveTypesORMEntity testEntity = new PrimitiveTypesORMEntity();
                SetValues(testEntity);
                // The items appear here in the same order that Fetch passes as the expected list.
                testEntity.RelatedEntities = new [] {REL_ENTITY_VALUE1, REL_ENTITY_VALUE2};
                orm.Store(testEntity);
                if(testEntity.Id == null)
                    FrameworkUnitTestAssertion.Assert(false, "primary key ('id' field) was not set");

                // entityId is assigned even if the key check failed, in which case Fetch receives
                // null.
                entityId = testEntity.Id;

            }
            catch (Exception e)
            {
                log.Error($"Following exception occured while Storing FieldAddedOneToMany: {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while Storing FieldAddedOneToMany: {e.StackTrace}");

            }
        }

        private void Fetch()
        {
            log.Debug("Check if FieldAddedOneToMany exist in database.");
            try
            {
                var testEntity = orm.Fetch(entityId, false, false);

                // assert exists
                if(testEntity == null)
                    FrameworkUnitTestAssertion.Assert(false,
                        $"Entity with Id '{entityId}' does not exist");

                // The null guard keeps Check from reading RelatedEntities of an entity that was
                // not found.
                if (testEntity != null && !SimpleORMEntity.Check(testEntity.RelatedEntities, new [] { REL_ENTITY_VALUE1, REL_ENTITY_VALUE2 }))
                {
                    FrameworkUnitTestAssertion.Assert(false,
                       $"Expected data are {REL_ENTITY_VALUE1} and {REL_ENTITY_VALUE2} but received value {testEntity.RelatedEntities}");
                }

                if (testEntity != null)
                {
                    // now make sure field value is correct.
                    CheckValues(testEntity);
                    orm.Delete(entityId, true);

                    // After the parent row is deleted, this loop deletes every item in the loaded
                    // array, with one Delete call per Id, all under the SimpleORMEntity type.
                    for (int i = 0; i < testEntity.RelatedEntities.Length; i++)
                    {
                        orm.Delete(typeof(SimpleORMEntity), testEntity.RelatedEntities[i].Id, true);
                    }

                }
            }
            catch (Exception e)
            {
                // Only the stack trace is logged and reported, not the exception message.
                log.Error($"Following exception occured while fetching FieldAddedOneToMany : {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while fetching FieldAddedOneToMany: {e.StackTrace}");
                
            }
        }
    }
}
