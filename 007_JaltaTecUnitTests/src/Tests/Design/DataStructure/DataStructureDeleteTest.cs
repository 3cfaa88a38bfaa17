/*
 * Checks that a data structure referenced by another saved structure stops being a valid type once
 * its stored record is deleted. The test saves a sub structure, then a parent whose single child
 * member points at the sub type, and uses reflection to confirm the generated parent type has a
 * property of that type. It then deletes the sub structure's row directly through DynamicORM,
 * clears both caches, waits, and asserts the type is gone. The finally block drops all three
 * structures and their tables if they still exist, so a failing assertion midway does not leave
 * them behind for the next run.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Data.CMSData.StepsRecord;
using TorveNor.ServiceLayer.DataAccess;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Testing;
using System;
using System.Data.SqlTypes;
using System.Threading;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public class DataStructureDeleteTest: IUnitTest
    {
        /// <summary>
        /// Everything below runs inside try/finally, so the cleanup in the finally block runs
        /// whether an assertion fails or the body completes.
        /// </summary>
        public void TestDeleteStructure()
        {
            try
            {
                // The sub structure is saved and checked before the parent is built, because the
                // parent's child member refers to this structure's DataTypeFullName.
                SimpleFlowStructure subClass = new SimpleFlowStructure();
                subClass.DataTypeNameSpace = "Tests";
                subClass.DataTypeName = "TestSubClass";
                subClass.EntityFolderID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";

                DataStructureService.SaveDataStructure(subClass, new string[0]);
                // Saving must yield a type that can be looked up by its full name; otherwise the
                // relationship checks further down have nothing to compare against.
                FrameworkUnitTestAssertion.Assert(TypeUtilities.FindTypeByFullName(subClass.DataTypeFullName, true) != null, "sub type should be there");

                //mock defined class 
                SimpleFlowStructure parent = new SimpleFlowStructure();
                parent.DataTypeNameSpace = "Tests";
                parent.DataTypeName = "TestParentClass";
                parent.EntityFolderID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";

                // The one child member links to the sub type, and its RelationshipName "testtest"
                // is the property name the reflection checks below look for on the generated
                // parent type.
                parent.Children = new DefinedDataTypeDataMember[] {
                    new DefinedDataTypeDataMember() { RelatedToDataType = subClass.DataTypeFullName, RelationshipName = "testtest" }
                };
                DataStructureService.SaveDataStructure(parent, new string[0]);
                FrameworkUnitTestAssertion.Assert(TypeUtilities.FindTypeByFullName(parent.DataTypeFullName, true) != null, "parent type should be there");

                FrameworkUnitTestAssertion.Assert(TypeUtilities.FindTypeByFullName(parent.DataTypeFullName, true).GetProperty("testtest")!=null, "prop not found");
                // The check compares full type names rather than Type instances, so it passes
                // whenever the property's type and the looked-up sub type share a name.
                FrameworkUnitTestAssertion.Assert(TypeUtilities.FindTypeByFullName(parent.DataTypeFullName, true).GetProperty("testtest").PropertyType.FullName == TypeUtilities.FindTypeByFullName(subClass.DataTypeFullName, true).FullName, "prop not of right type");

                //delete the sub type, should modify base class or sometimes just delete it
                DeleteStatement delete = new DeleteStatement();
                // The row is removed straight from the simple_flow_structure table instead of
                // through DataStructureService, so the service's own removal path is not used for
                // the sub type.
                delete.TableName = "simple_flow_structure";
                // The literal "Tests.TestSubClass" matches the sub structure only if its full name
                // is the namespace and name joined by a dot.
                delete.WhereSets.Add(new AndWhereSet(new WhereCondition[] {
                    new FieldWhereCondition("data_type_full_name", TorveNor.Data.ORMapper.QueryMatchType.Equals, "Tests.TestSubClass")
                }));
                // After the delete runs, the ORM cache entry keyed by the same full name is
                // evicted and the entity cache is refreshed, so that later lookups do not return
                // the deleted structure.
                new DynamicORM().RunUpdateQuery(delete);
                new DynamicORM().RemoveItemFromCache(typeof(SimpleFlowStructure), "Tests.TestSubClass");
                EntityCache<SimpleFlowStructure>.GetCache().Refresh();


                // delay for 1 second to make sure file is unlocked for deleting
                System.Threading.Thread.Sleep(1001);

                // sub type should be cleaned up
                FrameworkUnitTestAssertion.Assert(!DefinedDataStructure.IsValidType("Tests.TestSubClass"), "should not be a valid type");


                // clean up after all
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Tests", "TestParentClass") != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Tests", "TestParentClass");

                // The table name comes from GetTableNameFromTypeName, and DoesTableExist guards
                // the drop so it only runs when the table is present.
                if (DynamicORM.DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName("TestParentClass")))
                    DynamicORM.DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName("TestParentClass"));


                // A third structure with no relationships is saved after the parent is gone; no
                // assertion follows, so this step only fails the test by throwing.
                SimpleFlowStructure subClass2 = new SimpleFlowStructure();
                subClass2.DataTypeNameSpace = "Tests";
                subClass2.DataTypeName = "TestSubClassStalker";
                subClass2.EntityFolderID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";

                DataStructureService.SaveDataStructure(subClass2, new string[0]);

            }
            finally
            {
                // The finally block removes the parent, then the sub type, then the third
                // structure. Each removal is guarded by an existence check, so the block works
                // whether the try body finished, already cleaned up, or stopped early.
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Tests", "TestParentClass") != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Tests", "TestParentClass");

                if (DynamicORM.DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName("TestParentClass")))
                    DynamicORM.DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName("TestParentClass"));


                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Tests", "TestSubClass") != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Tests", "TestSubClass");

                if (DynamicORM.DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName("TestSubClass")))
                    DynamicORM.DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName("TestSubClass"));

                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Tests", "TestSubClassStalker") != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Tests", "TestSubClassStalker");

                if (DynamicORM.DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName("TestSubClassStalker")))
                    DynamicORM.DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName("TestSubClassStalker"));

            }
        }
    }
}
