/*
 * Exercises the many-to-many relationship between ORMParentEntity and ORMDerivedEntity, with an
 * ORMInheritedEntity placed in the same list. It stores Parent01 linked to Derived01 and
 * Inherited01 and reads them back. It then links the fetched Derived01 to a second parent, a02,
 * and checks that a02 sees one item while Parent01 still sees both. Next it empties Parent01's
 * list, confirms the reload is empty and deletes the four records. Everything sits in one try, so
 * the deletes run only when no earlier step throws.
 */
using System;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Tests.ORM;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Collections.Generic;
namespace JaltaTec.UnitTests.Tests.Data.ORM.ORMTests
{
    public class ManyToManyRelationshipTest : IORMTest
    {
        private static Log log = new Log(typeof(ManyToManyRelationshipTest));

       
        public void Run()
        {
            log.Debug("Storing,fetching and deleting ManyToManyRelationshipTest entity record in database.");
            try
            {
                // One ORM<ORMParentEntity> serves every step; the other entity types are reached
                // through the overloads that take a Type.
                ORM<ORMParentEntity> orm =new ORM<ORMParentEntity>();

                ORMDerivedEntity derivedEntity1 = new ORMDerivedEntity() { Id = "Derived01" };

                // Placing an ORMInheritedEntity in the ORMDerivedEntity[] list checks that a
                // subtype can share the relationship with its base type.
                ORMInheritedEntity inheritedEntity = new ORMInheritedEntity()
                {
                    Id = "Inherited01",
                  
                };
                ORMParentEntity parentEntity = new ORMParentEntity()
                {
                    Id = "Parent01",
                    List = new ORMDerivedEntity[]
                    {
                        derivedEntity1,
                        inheritedEntity
                    },
                };

                // The related entities are not stored separately, yet they are later fetched and
                // deleted by key, so this store is expected to save them too.
                orm.Store(parentEntity);


                parentEntity = orm.Fetch("Parent01");
              
                // The index checks require the items to come back in stored order: Derived01
                // first, Inherited01 second.
                FrameworkUnitTestAssertion.Assert(parentEntity.List.Length== 2, String.Format("Fail : Invalid related entities list.Expected length is 2 but recevied {0}", parentEntity.List.Length));
                FrameworkUnitTestAssertion.Assert(parentEntity.List[0].Id == "Derived01", String.Format("Invalid related entities list. Unexpected {0} entity found.Expected value is 'Derived01'.", parentEntity.List[0].Id));
                FrameworkUnitTestAssertion.Assert(parentEntity.List[1].Id == "Inherited01", String.Format("Invalid related entities list. Unexpected {0} entity found.Expected value is 'Derived01'.", parentEntity.List[1].Id));


                // The existing Derived01 is fetched and reused, so a02 links to the record already
                // linked to Parent01.
                derivedEntity1 = (ORMDerivedEntity)orm.Fetch(typeof(ORMDerivedEntity), "Derived01");

                parentEntity = new ORMParentEntity()
                {
                    Id="a02",
                    List = new ORMDerivedEntity[]
                    {
                        derivedEntity1
                    },
                };



                orm.Store(parentEntity);
                // Cache cleared so both parents fetched below are read back from storage.
                orm.ClearCache();

                parentEntity = orm.Fetch("a02");
                            FrameworkUnitTestAssertion.Assert(parentEntity.List.Length == 1, String.Format("Fail : Invalid related entities list.Expected length is 1 but recevied {0}", parentEntity.List.Length));
                            FrameworkUnitTestAssertion.Assert(parentEntity.List[0].Id == "Derived01", String.Format("Invalid related entities list. Unexpected {0} entity found.Expected value is 'Derived01'.", parentEntity.List[0].Id));


                // Linking Derived01 to a02 must leave Parent01's links untouched: still two items
                // in the same order.
                parentEntity = orm.Fetch("Parent01");
                            FrameworkUnitTestAssertion.Assert(parentEntity.List.Length == 2, String.Format("Fail : Invalid related entities list.Expected length is 2 but recevied {0}", parentEntity.List.Length));
                            FrameworkUnitTestAssertion.Assert(parentEntity.List[0].Id == "Derived01", String.Format("Invalid related entities list. Unexpected {0} entity found.Expected value is 'Derived01'.", parentEntity.List[0].Id));
                            FrameworkUnitTestAssertion.Assert(parentEntity.List[1].Id == "Inherited01", String.Format("Invalid related entities list. Unexpected {0} entity found.Expected value is 'Derived01'.", parentEntity.List[1].Id));


                             // Emptying the list and storing it should remove Parent01's links;
                             // this is checked after clearing the cache.
                             parentEntity.List = new ORMDerivedEntity[0];

                            orm.Store(parentEntity);
                            orm.ClearCache();
                            parentEntity = orm.Fetch("Parent01");
                            FrameworkUnitTestAssertion.Assert(parentEntity.List.Length == 0, String.Format("Fail : Invalid related entities list.items weren't deleted"));

                            // Parent01 is deleted with the overload that takes no flag, unlike the
                            // other three, which pass true; the related records are addressed
                            // through their own types.
                            orm.Delete("a02", true);
                            orm.Delete("Parent01");
                            orm.Delete(typeof(ORMDerivedEntity),"Derived01", true);
                            orm.Delete(typeof(ORMInheritedEntity),"Inherited01", true);

                         }
                         catch (Exception ex)
                         {
                             log.Error(String.Format("Following exception occured while Storing ManyToManyRelationshipTest: {0}", ex.StackTrace));
                             FrameworkUnitTestAssertion.AssertAlways(String.Format("Following exception occured while Storing ManyToManyRelationshipTest: {0}", ex.StackTrace));
                         }

        }
    }
}
