/*
 * Checks that a one-to-many relation allowing mixed item types keeps a SimpleORMEntity and an
 * ExtraSimpleORMEntity together after a round trip. Run stores a parent whose
 * RelatedEntitiesAllowMultiple array holds both related instances. It then clears the ORM cache
 * and reloads the parent by the key Store recorded. Fetch compares the loaded array using
 * ExtraSimpleORMEntity.Check, checks the primitive values, and deletes the parent and the related
 * items.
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
    public class FieldAddedOneToManyAllowMultiple : BasePrimitiveTypesTest, IORMTest
    {
        private static Log log = new Log(typeof(FieldAddedOneToManyAllowMultiple));

        private string entityId;
        private ORM<PrimitiveTypesORMEntity> orm;
        private readonly SimpleORMEntity REL_ENTITY_VALUE1 = new SimpleORMEntity()
        {
            Id = Guid.NewGuid().ToString(),
            Name = "My Entity"
        };
        /// <summary>
        /// The second item is an ExtraSimpleORMEntity carrying an Age, so the related array mixes
        /// two entity types.
        /// </summary>
        private readonly ExtraSimpleORMEntity REL_ENTITY_VALUE2 = new ExtraSimpleORMEntity()
        {
            Id = Guid.NewGuid().ToString(), 
            Name = "My Entity 2",
            Age = 34
        };

        public void Run()
        {
            orm = new ORM<PrimitiveTypesORMEntity>();
            Store();
            // Unlike the neighbouring tests, this one clears the cache between Store and Fetch, so
            // Fetch runs on an ORM after ClearCache has been called on it.
            orm.ClearCache();
            Fetch();
        }


        private void Store()
        {
            log.Debug("Storing FieldAddedOneToManyAllowMultiple in database.");
            try
            {
                PrimitiveTypesORMEntity testEntity = new PrimitiveTypesORMEntity();
                SetValues(testEntity);
                // new[] takes its element type from the two mixed items.
                testEntity.RelatedEntitiesAllowMultiple = new[] {REL_ENTITY_VALUE1, REL_ENTITY_VALUE2};
                orm.Store(testEntity);
                if(testEntity.Id == null)
                    FrameworkUnitTestAssertion.Assert(false, "primary key ('id' field) was not set");

                entityId = testEntity.Id;

            }
            catch (Exception e)
            {
                // The logged text uses the FieldAddedOneToMany name, so failures from this Store
                // appear under that name in the log.
                log.Error($"Following exception occured while Storing FieldAddedOneToMany: {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while Storing FieldAddedOneToMany: {e.StackTrace}");
               
            }
        }

        private void Fetch()
        {
            log.Debug("Check if FieldAddedOneToManyAllowMultiple exist in database.");
            try
            {
                var testEntity = orm.Fetch(entityId, false, false);

                // assert exists
                if(testEntity == null)
                    FrameworkUnitTestAssertion.Assert(false,
                        $"Entity with Id '{entityId}' does not exist");

                // The null guard keeps Check from reading the array of a missing entity. The
                // expected list repeats the stored order.
                if (testEntity != null && !ExtraSimpleORMEntity.Check(testEntity.RelatedEntitiesAllowMultiple, new[] { REL_ENTITY_VALUE1, REL_ENTITY_VALUE2}))
                {
                    FrameworkUnitTestAssertion.Assert(false,
                       $"Expected data are {REL_ENTITY_VALUE1} and {REL_ENTITY_VALUE2} but received value {testEntity.RelatedEntitiesAllowMultiple}");
                }

                if (testEntity != null)
                {
                    // now make sure field value is correct.
                    CheckValues(testEntity);
                    orm.Delete(entityId, true);

                    // Every related id is deleted under the ExtraSimpleORMEntity type, including
                    // the one that was created as a SimpleORMEntity.
                    for (int i = 0; i < testEntity.RelatedEntitiesAllowMultiple.Length; i++)
                    {
                        orm.Delete(typeof(ExtraSimpleORMEntity), testEntity.RelatedEntitiesAllowMultiple[i].Id, true);
                    }
                }
            }
            catch (Exception e)
            {
                // Only the stack trace reaches the log and the assertion.
                log.Error($"Following exception occured while fetching FieldAddedOneToManyAllowMultiple: {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while fetching FieldAddedOneToManyAllowMultiple: {e.StackTrace}");
                
            }
        }
    }
}
