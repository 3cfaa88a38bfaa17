/*
 * These tests check how defined data structures are validated and generated, working against the
 * configured database and the data structure service. Each test first removes any structure and
 * tables left under its namespace and name, then builds a DefinedDataStructure in add mode with
 * two member editors. Two tests call Store on the instance and expect it to become INVALID with a
 * specific validation reason. The other two add the structure through the service, reload it, and
 * inspect the generated runtime type. Each test repeats the same cleanup at its end, because three
 * tests share one name.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.Design.FormsAndNotifications;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;
using TorveNor.Data.ORMapper.Schema;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// The test methods share no instance state. They coordinate only through the database and the
    /// data structure service, keyed by TEST_NAMESPACE plus a per-test name, so tests that use the
    /// same name rely on each other's cleanup.
    /// </summary>
    public class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Folder every structure created here is filed under through EntityFolderID.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";
        /// <summary>
        /// Namespace for every structure created and looked up here; it is combined with each
        /// test's name to find the structure and to derive one of its table names.
        /// </summary>
        public const string TEST_NAMESPACE = "UnitTests.DataStructuresTesting";

        /// <summary>
        /// Checks that two members with the same RelationshipName make Store mark the structure
        /// invalid, even when their field types differ.
        /// </summary>
        public void TestDefinedDataStructureDuplicateMembers()
        {
            // Clean up from previous test.
            string name = "TmpTest_DefinedData";
            // The `as` cast gives null when the stored structure with this name is not a
            // DefinedDataStructure, and in that case the opening cleanup leaves it in place.
            DefinedDataStructure oldDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as DefinedDataStructure;
            if (oldDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            // Two table names are checked: one derived from the bare type name through
            // ORMEntityAttribute, and one from namespace plus name through DefinedDataStructure.
            // Dropping both if present means no table from either naming scheme survives from an
            // earlier run.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            // Computed once here and reused by the closing cleanup, so the same table is dropped
            // at both ends.
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }


            // Only the folder, add mode, name, namespace and members are set; everything else on
            // the structure keeps its defaults.
            DefinedDataStructure ds = new DefinedDataStructure();
            ds.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            ds.IsAddMode = true;
            ds.DataTypeName = name;
            ds.DataTypeNameSpace = TEST_NAMESPACE;
            // Both entries are named "text1" but have different field types, so the expected error
            // must come from the name alone.
            ds.Properties = new DefinedMemberEditor[2]
            {
                new DefinedMemberEditor(){RelationshipName = "text1", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor(){RelationshipName = "text1", FieldType = DefinedFieldType.Number} // duplicated name
            };
            // Store is called on the instance directly rather than through AddDataStructure, and
            // the assertions below read State and the validation issues from this same object.
            ds.Store();

            FrameworkUnitTestAssertion.Assert(ds.State == AbstractDataType.INVALID, "Data Structure should have Invalid State");
            // Matching is by substring on Reason and passes if any issue contains it. Changing the
            // wording of the validator's message breaks this assertion even if the check still
            // works.
            FrameworkUnitTestAssertion.Assert(ds.GetValidationIssues().Any(vi => vi.Reason.Contains("duplicated field name")), "Should have an error about duplicated field name");


            // Clean up.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            // The closing cleanup checks existence without the cast used at the start, so any
            // structure stored under this name is removed, whatever its type. Each table name is
            // probed before DeleteTable is called.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Checks that a type name longer than the validator allows, with physical table storage,
        /// makes Store mark the structure invalid.
        /// </summary>
        public void TestDefinedDataStructureWithTooLongTypeName()
        {
            // Clean up from previous test.
            string name = "TmpTest_TooLongDefinedDataStructureNameIsSpecifiedJhgWRTXFhrRxyjAHGaWXbSfSIuexYRpUVBKvhowdhbzAbzVnwTYMRCMQnIXlRqlFXYfOLBgnRifXvfvIYjZdqgnNGLvPgHQLKIuGcbeTSKVpvfxYfBrMDqBasewokTCLktZQrDzApYMNrfTedSoodFjhdgdtiiDrxtefXsDkzNIZolvDxnCBuWavcJTIzfXstwsPPaeK";
            // The test depends only on this name being far longer than any limit the validator
            // applies. The same name is also used for the lookup and for both derived table names.
            DefinedDataStructure oldDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as DefinedDataStructure;
            if (oldDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            // Table names are derived from the long name here too, and cleanup probes them before
            // deleting, whether or not the structure was ever stored.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }
            

            DefinedDataStructure ds = new DefinedDataStructure();
            ds.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            ds.IsAddMode = true;
            ds.DataTypeName = name;
            ds.DataTypeNameSpace = TEST_NAMESPACE;
            // This is the only test that sets StorageOption explicitly; the others leave it at its
            // default.
            ds.StorageOption = StorageOption.PhysicalTable;
            // Distinct, ordinary member names keep the duplicate-name rule out of play, so the
            // failure should come from the type name.
            ds.Properties = new DefinedMemberEditor[2]
            {
                new DefinedMemberEditor(){RelationshipName = "text1", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor(){RelationshipName = "number1", FieldType = DefinedFieldType.Number}
            };
            ds.Store();

            FrameworkUnitTestAssertion.Assert(ds.State == AbstractDataType.INVALID, "Data Structure should have Invalid State");
            // As in the duplicate test, this is a substring match on the issue text, so it is tied
            // to the validator's message wording.
            FrameworkUnitTestAssertion.Assert(ds.GetValidationIssues().Any(vi => vi.Reason.Contains("Type name is too long")), "Should have had message that type name is too long");

            // Clean up.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            // Same closing cleanup as the other tests, using the long name and the tableName
            // computed at the start.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Checks that members named with C# keywords ("class", "catch") are accepted and appear on
        /// the generated type as properties "Class" and "Catch".
        /// </summary>
        public void TestDefinedDataStructureMemberIsKeyword()
        {
            // Clean up from previous test.
            string name = "TmpTest_DefinedData";
            DefinedDataStructure oldDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as DefinedDataStructure;
            if (oldDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }


            DefinedDataStructure ds = new DefinedDataStructure();
            ds.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            ds.IsAddMode = true;
            ds.DataTypeName = name;
            ds.DataTypeNameSpace = TEST_NAMESPACE;
            // Both member names are reserved C# keywords, so generated code would not compile if
            // they were used unchanged as identifiers.
            ds.Properties = new DefinedMemberEditor[2]
            {
                new DefinedMemberEditor(){RelationshipName = "class", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor(){RelationshipName = "catch", FieldType = DefinedFieldType.Number}
            };
            // Unlike the validation tests, this goes through AddDataStructure. The assertions then
            // reload the structure from the service, so they check what was stored rather than the
            // local instance.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), ds);

            // Reloaded by namespace and name. A null result, or a stored structure of another
            // type, fails the AssertNotNull that follows.
            DefinedDataStructure newDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as DefinedDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(newDataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(newDataStructure.DataTypeName == name, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(newDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // A length of 2 shows that neither keyword-named member was dropped or merged.
            FrameworkUnitTestAssertion.Assert(newDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
            // Resolves the generated CLR type by the reloaded structure's full name.
            System.Type dataStructureType = TypeUtilities.FindTypeByFullName(newDataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.AssertNotNull(dataStructureType, "The type is not available");
            // Reflection's GetProperty is case-sensitive by default, so these lookups require
            // exactly "Class" and "Catch". Properties generated with lowercase keyword names would
            // not match.
            FrameworkUnitTestAssertion.AssertNotNull(dataStructureType.GetProperty("Class"), "The type does not have a property 'Class'");
            FrameworkUnitTestAssertion.AssertNotNull(dataStructureType.GetProperty("Catch"), "The type does not have a property 'Catch'");


            // Clean up.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Checks that members named after C# built-in type aliases ("bool", "int") produce
        /// properties "Bool" and "Int" on the generated type.
        /// </summary>
        public void TestDefinedDataStructureMemberIsClassName()
        {
            // Clean up from previous test.
            string name = "TmpTest_DefinedData";
            DefinedDataStructure oldDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as DefinedDataStructure;
            if (oldDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }


            DefinedDataStructure ds = new DefinedDataStructure();
            ds.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            ds.IsAddMode = true;
            ds.DataTypeName = name;
            ds.DataTypeNameSpace = TEST_NAMESPACE;
            // "bool" and "int" are keywords and also alias System.Boolean and System.Int32. This
            // case differs from the keyword test because these names also stand for types.
            ds.Properties = new DefinedMemberEditor[2]
            {
                new DefinedMemberEditor(){RelationshipName = "bool", FieldType = DefinedFieldType.Text},
                new DefinedMemberEditor(){RelationshipName = "int", FieldType = DefinedFieldType.Number}
            };
            // Added through the service, as in the keyword test, so that a type is generated and
            // can be resolved below.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), ds);

            DefinedDataStructure newDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as DefinedDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(newDataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(newDataStructure.DataTypeName == name, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(newDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // A length of 2 shows that both type-alias members survived storage.
            FrameworkUnitTestAssertion.Assert(newDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
            System.Type dataStructureType = TypeUtilities.FindTypeByFullName(newDataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(dataStructureType != null, "The type is not available");
            // Case-sensitive lookups again, so the member names must come out as "Bool" and "Int"
            // exactly.
            FrameworkUnitTestAssertion.AssertNotNull(dataStructureType.GetProperty("Bool"), "The type does not have a property 'Bool'");
            FrameworkUnitTestAssertion.AssertNotNull(dataStructureType.GetProperty("Int"), "The type does not have a property 'Int'");


            // Clean up.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            // The closing cleanup leaves no structure or table under "TmpTest_DefinedData" for the
            // other tests that reuse that name.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            // Drops the namespace-qualified table computed at the start of this test.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }
    }
}
