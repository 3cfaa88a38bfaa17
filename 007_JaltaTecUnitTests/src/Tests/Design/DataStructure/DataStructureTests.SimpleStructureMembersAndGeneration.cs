/*
 * Exercises the data structure service end to end: each test defines a simple data structure in a
 * fixed test namespace, saves it, reloads it, and checks through reflection that a runtime type
 * with the expected properties was produced. Every test makes its calls in the same order: remove
 * any structure and tables left under the shared name, build and add the new definition, reload it
 * by namespace and name, assert on the reloaded copy and its type, then remove the structure and
 * drop its table. All four tests use the name "TmpTest_SimpleData" and the connection string from
 * the settings, so they share one structure and one set of tables and cannot run side by side
 * without interfering. The last test also updates the reloaded definition and checks that the type
 * carries the new member list.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Reflection;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// The four public parameterless void methods are the test cases; each does its own setup and
    /// cleanup inline instead of relying on shared fixture methods.
    /// </summary>
    public class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Assigned to EntityFolderID of every structure these tests create; the value is used as
        /// given and never parsed here.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";
        /// <summary>
        /// Namespace under which every test structure is created, looked up and removed; together
        /// with the structure name it forms the key passed to the service's get and remove calls.
        /// </summary>
        public const string TEST_NAMESPACE = "UnitTests.DataStructuresTesting";

        /// <summary>
        /// Checks that members named after C# keywords still yield a usable type: "class" and
        /// "catch" are defined, and the test expects properties "Class" and "Catch" on the
        /// generated type, with the first letter capitalized.
        /// </summary>
        public void TestSimpleDataStructureMemberIsKeyword()
        {
            // The same name is used in every test, so each test's leading cleanup also clears
            // whatever another test may have left behind.
            String dataStructureName = "TmpTest_SimpleData";

            // The cast yields null both when nothing exists under this name and when a structure
            // of another kind has it; in either case no removal happens here.
            SimpleDataStructure existing = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;
            if (existing != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            // Drops the table that the ORM naming derives from the bare type name, so the add
            // below starts without a leftover table of that name.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            // A second candidate table name, computed from namespace and name rather than from the
            // type name alone as above, so it is checked and dropped separately.
            String tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            SimpleDataStructure dataStructure = new SimpleDataStructure();
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            // Marks the definition as new, matching the AddDataStructure call below; the
            // regenerate test later passes a reloaded copy to UpdateDataStructure instead.
            dataStructure.IsAddMode = true;
            dataStructure.DataTypeName = dataStructureName;
            dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
            // Two members with keyword names; RelationshipName gives the member name and FieldType
            // picks text or number.
            dataStructure.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "class", FieldType = DefinedFieldType.Text },
                new DefinedMemberEditor() { RelationshipName = "catch", FieldType = DefinedFieldType.Number },
            };
            // The test never reads dataStructure again and asserts only on the copy reloaded next,
            // so the checks cover what was stored, not the object in memory.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);
            SimpleDataStructure dataStructure2 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;

            FrameworkUnitTestAssertion.AssertNotNull(dataStructure2, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure2.DataTypeName == dataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure2.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Exactly two members must survive the round trip; a dropped or duplicated member
            // would change the count.
            FrameworkUnitTestAssertion.Assert(dataStructure2.Properties.Length == 2, "The data structure has a wrong number of properties");
            // Resolves the generated runtime type by the full name held in the reloaded
            // definition; the property checks that follow are made against this type.
            Type type = TypeUtilities.FindTypeByFullName(dataStructure2.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");
            // GetProperty with only a name searches public properties case-sensitively, so this
            // passes only if the generated property is named exactly "Class".
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Class"), "The data type does not have a property 'Class'");
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Catch"), "The data type does not have a property 'Catch'");

            // Cleanup repeats the lookup instead of reusing dataStructure2, and removes only if
            // something is still found under the name.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            // The table to drop comes from TableNameOverride on the reloaded definition, not from
            // either name computed during setup.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructure2.TableNameOverride))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructure2.TableNameOverride);
        }

        /// <summary>
        /// Same flow as the keyword test, but with members named after built-in type aliases,
        /// "bool" and "int", expecting properties "Bool" and "Int".
        /// </summary>
        public void TestSimpleDataStructureMemberIsClassName()
        {
            String dataStructureName = "TmpTest_SimpleData";
            SimpleDataStructure existing = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;
            if (existing != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            String tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            SimpleDataStructure dataStructure = new SimpleDataStructure();
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStructure.IsAddMode = true;
            dataStructure.DataTypeName = dataStructureName;
            dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
            dataStructure.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "bool", FieldType = DefinedFieldType.Text },
                new DefinedMemberEditor() { RelationshipName = "int", FieldType = DefinedFieldType.Number },
            };
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);
            SimpleDataStructure dataStructure2 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;

            FrameworkUnitTestAssertion.AssertNotNull(dataStructure2, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure2.DataTypeName == dataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure2.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(dataStructure2.Properties.Length == 2, "The data structure has a wrong number of properties");
            Type type = TypeUtilities.FindTypeByFullName(dataStructure2.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");
            // As in the keyword test, these lookups are case-sensitive and require the capitalized
            // names exactly.
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Bool"), "The data type does not have a property 'Bool'");
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Int"), "The data type does not have a property 'Int'");

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructure2.TableNameOverride))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructure2.TableNameOverride);
        }

        /// <summary>
        /// Checks generation with ordinary member names and, instead of hard-coded property names,
        /// asks the type for a property named exactly as each reloaded member.
        /// </summary>
        public void TestSimpleDataStructureIsGenerated()
        {
            String dataStructureName = "TmpTest_SimpleData";
            SimpleDataStructure existing = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;
            if (existing != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            String tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            SimpleDataStructure dataStructure = new SimpleDataStructure();
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStructure.IsAddMode = true;
            dataStructure.DataTypeName = dataStructureName;
            dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
            dataStructure.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "text1", FieldType = DefinedFieldType.Text },
                new DefinedMemberEditor() { RelationshipName = "number1", FieldType = DefinedFieldType.Number },
            };
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);
            SimpleDataStructure dataStructure2 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;

            FrameworkUnitTestAssertion.AssertNotNull(dataStructure2, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure2.DataTypeName == dataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure2.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(dataStructure2.Properties.Length == 2, "The data structure has a wrong number of properties");
            Type type = TypeUtilities.FindTypeByFullName(dataStructure2.DataTypeFullName, true);
            FrameworkUnitTestAssertion.AssertNotNull(type, "The data type is not available");

            // Iterates the reloaded members, so a member kept in the stored definition but missing
            // from the type fails here; with two members, "text1" and "number1" are each looked up
            // once.
            foreach (DefinedMemberEditor memberEditor in dataStructure2.Properties)
            {
                // RelationshipName is used unchanged, so the case-sensitive lookup passes only if
                // the generated property name equals the stored member name character for
                // character.
                PropertyInfo propertyInfo = type.GetProperty(memberEditor.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(propertyInfo, "The data type does not have a property '" + memberEditor.RelationshipName + " '");
            }

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructure2.TableNameOverride))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructure2.TableNameOverride);
        }

        /// <summary>
        /// Creates and verifies the two-member structure as in the previous test, then replaces its
        /// members with three new ones, updates it, and checks that both the reloaded definition
        /// and its type reflect the new list.
        /// </summary>
        public void TestSimpleDataStructureIsReGenerated()
        {
            String dataStructureName = "TmpTest_SimpleData";
            SimpleDataStructure existing = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;
            if (existing != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            String tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            SimpleDataStructure dataStructure = new SimpleDataStructure();
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStructure.IsAddMode = true;
            dataStructure.DataTypeName = dataStructureName;
            dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
            dataStructure.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "text1", FieldType = DefinedFieldType.Text },
                new DefinedMemberEditor() { RelationshipName = "number1", FieldType = DefinedFieldType.Number },
            };
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);
            SimpleDataStructure dataStructure2 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;

            FrameworkUnitTestAssertion.AssertNotNull(dataStructure2, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure2.DataTypeName == dataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure2.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(dataStructure2.Properties.Length == 2, "The data structure has a wrong number of properties");
            Type type = TypeUtilities.FindTypeByFullName(dataStructure2.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");

            foreach (DefinedMemberEditor memberEditor in dataStructure2.Properties)
            {
                PropertyInfo propertyInfo = type.GetProperty(memberEditor.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(propertyInfo, "The data type does not have a property '" + memberEditor.RelationshipName + " '");
            }

            // Replaces the whole member list rather than appending to it: "text1" and "number1"
            // go, and "text2", "number2" and "date2" come in, so the expected count moves from 2
            // to 3.
            dataStructure2.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "text2", FieldType = DefinedFieldType.Text },
                new DefinedMemberEditor() { RelationshipName = "number2", FieldType = DefinedFieldType.Number },
                new DefinedMemberEditor() { RelationshipName = "date2", FieldType = DefinedFieldType.DateTime },
            };
            // The update is called on the reloaded copy, not on the object first passed to
            // AddDataStructure.
            DataStructureService.Instance.UpdateDataStructure(UserContextHolder.GetCurrent(), dataStructure2);
            SimpleDataStructure dataStructure3 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as SimpleDataStructure;

            FrameworkUnitTestAssertion.AssertNotNull(dataStructure3, "The changed data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure3.DataTypeName == dataStructureName, "The changed data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure3.DataTypeNameSpace == TEST_NAMESPACE, "The changed data structure has a wrong namespace");
            // A count of 3 shows the old list was replaced; had the two old members been kept
            // alongside the new ones, the count would be 5.
            FrameworkUnitTestAssertion.Assert(dataStructure3.Properties.Length == 3, "The changed data structure has a wrong number of properties");
            Type type2 = TypeUtilities.FindTypeByFullName(dataStructure3.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type2 != null, "The changed data type is not available");

            // Each of the three new member names must resolve to a property on the type found
            // after the update.
            foreach (DefinedMemberEditor memberEditor in dataStructure3.Properties)
            {
                PropertyInfo propertyInfo = type2.GetProperty(memberEditor.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(propertyInfo, "The changed data type does not have a property '" + memberEditor.RelationshipName + " '");
            }

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            // The table name for cleanup is taken from dataStructure2, the copy loaded before the
            // update, not from dataStructure3.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructure2.TableNameOverride))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructure2.TableNameOverride);
        }
    }
}
