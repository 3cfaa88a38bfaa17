/*
 * Checks that an ExtraSimpleORMEntity can be stored in the RelatedSimpleEntity field of
 * PrimitiveTypesORMEntity and read back intact. Store saves a parent with REL_ENTITY_VALUE
 * attached and records its key. Fetch, which Run calls next, reloads the parent by that key and
 * compares the relation using SimpleORMEntity.AreEquals. It then checks the primitive values and
 * deletes both the parent and the related entity.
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
    public class FieldAddedORMRelationshipAllowMultipleField : BasePrimitiveTypesTest, IORMTest
    {
        private static Log log = new Log(typeof(FieldAddedORMRelationshipAllowMultipleField));

        private string entityId;
        private ORM<PrimitiveTypesORMEntity> orm;
        /// <summary>
        /// An ExtraSimpleORMEntity with an Age value, whose Guid Id is fixed when the test object
        /// is created. Fetch compares it through SimpleORMEntity.AreEquals.
        /// </summary>
        private readonly ExtraSimpleORMEntity REL_ENTITY_VALUE = new ExtraSimpleORMEntity()
        {
            Id = Guid.NewGuid().ToString(), 
            Name = "My Entity",
            Age = 33
        };

        public void Run()
        {
            orm = new ORM<PrimitiveTypesORMEntity>();
            Store();
            Fetch();
        }


        private void Store()
        {
            log.Debug("Storing FieldAddedORMRelationshipAllowMultipleField in database.");
            try
            {
                PrimitiveTypesORMEntity testEntity = new PrimitiveTypesORMEntity();
                SetValues(testEntity);
                testEntity.RelatedSimpleEntity = REL_ENTITY_VALUE;
                orm.Store(testEntity);
                if(testEntity.Id == null)
                    FrameworkUnitTestAssertion.Assert(false, "primary key ('id' field) was not set");

                // entityId is assigned even when the key check above failed, so Fetch may receive
                // null.
                entityId = testEntity.Id;

            }
            catch (Exception e)
            {
                log.Error($"Following exception occured while Storing FieldAddedORMRelationshipAllowMultipleField: {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while Storing FieldAddedORMRelationshipAllowMultipleField: {e.StackTrace}");
               
            }
        }

        private void Fetch()
        {
            log.Debug("Check if FieldAddedORMRelationshipAllowMultipleField exist in database.");
            try
            {
                var testEntity = orm.Fetch(entityId, false, false);

                // assert exists
                if(testEntity == null)
                    FrameworkUnitTestAssertion.Assert(false,
                        $"Entity with Id '{entityId}' does not exist");

                // SimpleORMEntity.AreEquals compares the loaded value with the stored
                // ExtraSimpleORMEntity. The null guard avoids reading the relation of an entity
                // that was not found.
                if (testEntity != null && !SimpleORMEntity.AreEquals(testEntity.RelatedSimpleEntity, REL_ENTITY_VALUE))
                {
                    FrameworkUnitTestAssertion.Assert(false,
                       $"Expected data is {REL_ENTITY_VALUE} but received {testEntity.RelatedSimpleEntity}" );
                }

                if (testEntity != null)
                {
                    // now make sure field value is correct.
                    CheckValues(testEntity);
                    orm.Delete(entityId, true);
                    // The related row is removed under the ExtraSimpleORMEntity type, matching the
                    // concrete type assigned in Store.
                    orm.Delete(typeof(ExtraSimpleORMEntity),testEntity.RelatedSimpleEntity.Id, true);
                }
            }
            catch (Exception e)
            {
                // The failure text carries only the stack trace.
                log.Error($"Following exception occured while fetching FieldAddedORMRelationshipAllowMultipleField :{e.StackTrace} ");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while fetching FieldAddedORMRelationshipAllowMultipleField: {e.StackTrace}");
                
            }
        }
    }
}
