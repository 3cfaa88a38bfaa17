/*
 * Checks that a single related entity assigned to PrimitiveTypesORMEntity.RelatedEntity is saved
 * and loaded back by the ORM. Run builds the ORM and then calls Store and Fetch. Store saves a
 * parent with REL_ENTITY_VALUE attached and keeps the generated key in entityId, which Fetch uses
 * to reload it. Fetch compares the loaded relation using SimpleORMEntity.AreEquals, checks the
 * primitive values set in Store, and then deletes the parent and the related row.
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
    public class FieldAddedORMRelationship : BasePrimitiveTypesTest, IORMTest
    {
        private static Log log = new Log(typeof(FieldAddedORMRelationship));

        private string entityId;
        private ORM<PrimitiveTypesORMEntity> orm;
        /// <summary>
        /// The related entity's Id is set here from a new Guid, so its key is fixed before storing
        /// rather than assigned by the ORM.
        /// </summary>
        private readonly SimpleORMEntity REL_ENTITY_VALUE = new SimpleORMEntity()
        {
            Id = Guid.NewGuid().ToString(),
            Name = "My Entity"
        };

        public void Run()
        {
            orm = new ORM<PrimitiveTypesORMEntity>();
            Store();
            Fetch();
        }


        private void Store()
        {
            log.Debug("Storing FieldAddedORMRelationship in database.");
            try
            {
                PrimitiveTypesORMEntity testEntity = new PrimitiveTypesORMEntity();
                SetValues(testEntity);
                testEntity.RelatedEntity = REL_ENTITY_VALUE;
                orm.Store(testEntity);
                // entityId is set only when the ORM filled in the key; otherwise it stays null
                // when Fetch runs.
                if(testEntity.Id == null)
                    FrameworkUnitTestAssertion.Assert(false, "primary key ('id' field) was not set");
                else
                    entityId = testEntity.Id;
            }
            catch (Exception e)
            {
                log.Error($"Following exception occured while Storing FieldAddedORMRelationship: {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while Storing FieldAddedORMRelationship: {e.StackTrace}");
               
            }
        }

        private void Fetch()
        {
            log.Debug("Check if FieldAddedORMRelationship exist in database.");
            try
            {
                var testEntity = orm.Fetch(entityId, false, false);

                // assert exists
                if(testEntity == null)
                    FrameworkUnitTestAssertion.Assert(false,
                        $"Entity with Id '{entityId}' does not exist");

                // The null check limits a missing entity to the existence assertion alone. The
                // loaded relation is compared with the very instance that was stored.
                if (testEntity != null && !SimpleORMEntity.AreEquals(testEntity.RelatedEntity, REL_ENTITY_VALUE))
                {
                    FrameworkUnitTestAssertion.Assert(false,
                       $"Expected data is {REL_ENTITY_VALUE} but received {testEntity.RelatedEntity}" );
                }

                if (testEntity != null)
                {
                    // now make sure field value is correct.
                    CheckValues(testEntity);
                    orm.Delete(entityId, true);
                    // The related row is deleted using the Id read from the loaded entity, so it
                    // removes what the ORM actually returned.
                    orm.Delete(typeof(SimpleORMEntity),testEntity.RelatedEntity.Id, true);
                }
            }
            catch (Exception e)
            {
                // Only the stack trace is logged here, not the exception message.
                log.Error($"Following exception occured while fetching PrimitiveTypesORMEntity : {e.StackTrace}");
                FrameworkUnitTestAssertion.AssertAlways($"Following exception occured while fetching PrimitiveTypesORMEntity: {e.StackTrace}");
                
            }
        }
    }
}
