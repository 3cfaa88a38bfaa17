/*
 * Wraps ORM relationship and schema-change tests so the unit test framework can call each one as a
 * method. Every method only passes one IORMTest type to RemoteTestRunner.Run. Run creates that
 * type, runs it under a registered ORMTesterUserContext and unregisters the context in a finally
 * block, so each test gets a fresh context. Any exception a test throws becomes a failed assertion
 * carrying the exception's full text. The class keeps no state between methods.
 */
using TorveNor.Data;
using TorveNor.Tests;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using TorveNor.Data.DDL;
using JaltaTec.UnitTests.Tests.Data.ORM.ORMTests;
using TorveNor.Tests.ORM;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Data.ORM
{
    public class ORMRelationshipTests : IUnitTest
    {

        public void FieldAddedTest()
        {
            RemoteTestRunner.Run(typeof(PrimitiveTypesFieldAdded));
        }
        public void AddingORMRelationshipFieldTest()
        {
            RemoteTestRunner.Run(typeof(FieldAddedORMRelationship));
        }
        public void AddingORMRelationshipAllowMultipleTypesFieldTest()
        {
            RemoteTestRunner.Run(typeof(FieldAddedORMRelationshipAllowMultipleField));
        }

        public void AddingOneToManyRelationshipFieldTest()
        {
            RemoteTestRunner.Run(typeof(FieldAddedOneToMany));
        }

        public void AddingOneToManyRelationshipAllowingMultipleTypesFieldTest()
        {
            RemoteTestRunner.Run(typeof(FieldAddedOneToManyAllowMultiple));
        }

        public void AddingManyToManyRelationshipFieldTest()
        {
            RemoteTestRunner.Run(typeof(FieldAddedManyToMany));
        }
        public void AddingMayToManyRelationshipAllowingMultipleTypesFieldTest()
        {
            RemoteTestRunner.Run(typeof(FieldAddedManyToManyAllowMultiple));
        }

        public void CascadeDeleteTest()
        {
            
            RemoteTestRunner.Run(typeof(ORMRelationshipCascadeDelete));
        }
 
        public void AllowMultipleTypesTest()
        {
            RemoteTestRunner.Run(typeof(ORMRelationshipAllowMultipleTypes));
        }
        
        public void OneToManyRelationshipTest()
        {
            // typeof resolves to the test type and not to this method of the same name, because C#
            // type-name lookup ignores methods.
            RemoteTestRunner.Run(typeof(OneToManyRelationshipTest));
        }
        
        public void ManyToManyRelationshipTest()
        {
            // As above, the type and the method share a name, and typeof picks the type.
            RemoteTestRunner.Run(typeof(ManyToManyRelationshipTest));
        }

        public void ManyToManyAllowMultipleTypesFalse()
        {
            // The method name matches the type name here too, and typeof again resolves to the
            // type.
            RemoteTestRunner.Run(typeof(ManyToManyAllowMultipleTypesFalse));
        }

        public void ManyToManyStoringTest()
        {
            RemoteTestRunner.Run(typeof(ManyToManyStoring));
        }

        public void FetchOneToManyFromDifferentThreadsTest()
        {
            RemoteTestRunner.Run(typeof(FetchOneToManyFromDifferentThreads));
        }

        public void FetchManyToManyFromDifferentThreadsTest()
        {
            RemoteTestRunner.Run(typeof(FetchManyToManyFromDifferentThreads));
        }
    }
}
