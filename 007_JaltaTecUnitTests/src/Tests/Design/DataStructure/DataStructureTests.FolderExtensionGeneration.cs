/*
 * Tests for folder extension data structures, each run against the live DataStructureService and
 * the database given by the settings connection string. Three tests share the name
 * "TmpTest_FolderExtension". Each of them first removes any structure and tables left under that
 * name, then builds a FolderExtensionDataStructure and adds or updates it through the service. It
 * reads the result back and uses reflection on the type found by the stored full name to check
 * that a property exists for each defined member. It then removes the same structure and tables
 * again. The import test creates nothing and only inspects a structure that must already exist.
 */
using TorveNor;
using TorveNor.Design;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Properties;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using Decisions.FlowSets;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Checks that adding a folder extension structure with two members stores it under the
        /// given namespace and name, and that its type can be found with one property per member.
        /// </summary>
        public void TestFolderExtensionDataStructureIsGenerated()
        {
            // Shared with the regeneration and nullable tests, so each of them clears this name
            // before use and leaves nothing behind when it finishes.
            string testName = "TmpTest_FolderExtension";
            var ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) as FolderExtensionDataStructure;
            // The cast gives null for a structure of another kind under this name, so only a
            // folder extension one is removed here.
            if (ds != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName);
            // Two tables are cleared: one named by ORMEntityAttribute from the bare type name, and
            // one named from namespace plus name (testView). Removing both before the add means a
            // run starts without tables from a previous run.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName));

            // This name depends on the namespace as well as the type name, unlike the
            // ORMEntityAttribute table name above.
            string testView = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, testName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), testView))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), testView);
            }

            // The new structure gets a folder, namespace, name and member list before
            // AddDataStructure is called, and the checks below compare the stored copy against
            // these values.
            FolderExtensionDataStructure prov = new FolderExtensionDataStructure();
            prov.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            prov.IsAddMode = true;
            prov.DataTypeName = testName;
            prov.DataTypeNameSpace = TEST_NAMESPACE;
            // Two members, a string "text1" and an int "number1". Their RelationshipName values
            // are the property names the reflection loop later looks up on the type.
            prov.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.String},
                new DefinedMemberEditor() {RelationshipName = "number1", FieldType = DefinedFieldType.Int},
            };
            // No return value is used: the result is checked by reading the structure back from
            // the service by namespace and name.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), prov);

            // Read back from the service instead of reusing prov, so the checks see what was
            // actually stored.
            var dataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) as FolderExtensionDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(dataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeName == testName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Must equal the two members defined above.
            FrameworkUnitTestAssertion.Assert(dataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");

            // The type is located by the full name stored on the structure, not by prov, so this
            // checks that the name the service records actually resolves to a type.
            Type oType = TypeUtilities.FindTypeByFullName(dataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(oType != null, "The data type is not available");
            foreach (var prop in dataStructure.Properties)
            {
                // GetProperty matches by exact name, so each stored RelationshipName such as
                // "text1" must appear on the type as a public property.
                PropertyInfo pi = oType.GetProperty(prop.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(pi, "The data type does not have a property '" + prop.RelationshipName + " '");
            }

            // Cleanup mirrors the pre-run removal, but checks for the structure without a cast and
            // removes it whatever its kind.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName));

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), testView))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), testView);
        }
        /// <summary>
        /// Same setup and checks as the generation test, then replaces the whole member list and
        /// checks that the updated structure and its type reflect the new members.
        /// </summary>
        public void TestFolderExtensionDataStructureIsReGenerated()
        {
            string testName = "TmpTest_FolderExtension";
            var ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) as FolderExtensionDataStructure;
            if (ds != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName));

            string testView = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, testName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), testView))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), testView);
            }

            FolderExtensionDataStructure prov = new FolderExtensionDataStructure();
            prov.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            prov.IsAddMode = true;
            prov.DataTypeName = testName;
            prov.DataTypeNameSpace = TEST_NAMESPACE;
            prov.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.String},
                new DefinedMemberEditor() {RelationshipName = "number1", FieldType = DefinedFieldType.Int},
            };
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), prov);

            var dataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) as FolderExtensionDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(dataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeName == testName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(dataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");

            Type oType = TypeUtilities.FindTypeByFullName(dataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(oType != null, "The data type is not available");
            foreach (var prop in dataStructure.Properties)
            {
                PropertyInfo pi = oType.GetProperty(prop.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(pi, "The data type does not have a property '" + prop.RelationshipName + " '");
            }

            //updating
            dataStructure.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor() {RelationshipName = "text2", FieldType = DefinedFieldType.String},
                new DefinedMemberEditor() {RelationshipName = "number2", FieldType = DefinedFieldType.Int},
                new DefinedMemberEditor() {RelationshipName = "date2", FieldType = DefinedFieldType.DateTime},
            };
            // The three new members (text2, number2, date2) replace the original two outright. The
            // structure is then read back again by namespace and name to see what the update
            // stored.
            DataStructureService.Instance.UpdateDataStructure(UserContextHolder.GetCurrent(), dataStructure);
            var changedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) as FolderExtensionDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(changedDataStructure, "The changed data structure is not found");
            FrameworkUnitTestAssertion.Assert(changedDataStructure.DataTypeName == testName, "The changed data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(changedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The changed data structure has a wrong namespace");
            // Three, because the update replaced the member list entirely rather than appending to
            // the original two.
            FrameworkUnitTestAssertion.Assert(changedDataStructure.Properties.Length == 3, "The changed data structure has a wrong number of properties");

            // Looked up again by the changed structure's full name, so the properties checked come
            // from the type as it stands after the update.
            Type oTypeChanged = TypeUtilities.FindTypeByFullName(changedDataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(oTypeChanged != null, "The changed data type is not available");
            // The loop walks the stored members, so the names checked are text2, number2 and
            // date2.
            foreach (var prop in changedDataStructure.Properties)
            {
                PropertyInfo pi = oTypeChanged.GetProperty(prop.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(pi, "The changed data type does not have a property '" + prop.RelationshipName + " '");
            }

            // Same removal sequence as at the start, keyed on the shared test name and the
            // testView name computed before the add.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName));

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), testView))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), testView);
        }


        /// <summary>
        /// Checks a structure that must already exist in TEST_NAMESPACE under
        /// "UnitTestsFolderExtension". The test neither creates nor removes it, so it fails if that
        /// structure is absent.
        /// </summary>
        public void TestFolderExtensionDataStructureIsImported()
        {
            // Differs from the temporary name the other tests use, so their cleanup never removes
            // this structure.
            string testName = "UnitTestsFolderExtension";
            // Expected members with their exact CLR types. The dictionary is the source for both
            // the member count and each per-property type check.
            var members = new Dictionary<string, Type>
            {
                { "text1", typeof(string)},
                { "number1", typeof(int)},
                { "date1", typeof(DateTime)},
                { "logical1", typeof(bool)}
            };

            // If the lookup returns null, or the stored structure is not a folder extension one,
            // the first assertion reports it as not found.
            var dataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) as FolderExtensionDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(dataStructure, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeName == testName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // With the four entries above, the stored structure must have exactly four properties.
            FrameworkUnitTestAssertion.Assert(dataStructure.Properties.Length == members.Count, "The data structure has a wrong number of properties");

            Type oType = TypeUtilities.FindTypeByFullName(dataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(oType != null, "The data type is not available");

            // All public properties are read once, and each expected name is searched in this
            // array.
            PropertyInfo[] props = oType.GetProperties();
            foreach (var expProp in members)
            {
                // Name matching is exact and case-sensitive, so "Text1" would not satisfy the
                // expected "text1".
                PropertyInfo pi = props.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(pi, "The data type does not have an expected property '{0}'", expProp.Key);
                // The type comparison is exact, so a nullable int property would not match
                // typeof(int) for "number1".
                FrameworkUnitTestAssertion.Assert(pi.PropertyType == expProp.Value, "The data type has a property '{0}' with a wrong type", expProp.Key);
            }
        }


        /// <summary>
        /// Checks that a member marked AllowNull in its Advanced settings produces a nullable
        /// property over Int32, with cleanup in a finally block so it runs whether the body
        /// completes or throws.
        /// </summary>
        public void TestFolderExtensionDataStructureWithNullableMembers()
        {
            string testName = "TmpTest_FolderExtension";
            var ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) as FolderExtensionDataStructure;
            if (ds != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName));

            string testView = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, testName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), testView))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), testView);
            }

            FolderExtensionDataStructure prov = new FolderExtensionDataStructure();
            prov.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            prov.IsAddMode = true;
            prov.DataTypeName = testName;
            prov.DataTypeNameSpace = TEST_NAMESPACE;
            prov.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor()
                {
                    // The Advanced block repeats the relationship name and sets AllowNull true,
                    // with RelatedToDataType set to the full name of Int32. The only difference
                    // from the plain int members in the other tests is this setting.
                    RelationshipName = "number1",
                    FieldType = DefinedFieldType.Int,
                    Advanced = new DefinedDataTypeDataMember {RelationshipName = "number1", AllowNull = true, RelatedToDataType = typeof(int).FullName}
                },
            };
            // The add and all checks sit inside try, so the removal in finally still runs if any
            // of them throws.
            try
            {
                DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), prov);

                var dataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) as FolderExtensionDataStructure;
                FrameworkUnitTestAssertion.AssertNotNull(dataStructure, "The data structure is not found");
                FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeName == testName, "The data structure has a wrong name");
                FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
                // Compared against prov, which holds one member, so the stored structure must also
                // have one.
                FrameworkUnitTestAssertion.Assert(dataStructure.Properties.Length == prov.Properties.Length, "The data structure has a wrong number of properties");

                Type oType = TypeUtilities.FindTypeByFullName(dataStructure.DataTypeFullName, true);
                FrameworkUnitTestAssertion.Assert(oType != null, "The data type is not available");

                // Looked up by the literal name used in the member definition above.
                PropertyInfo pi = oType.GetProperty("number1");
                FrameworkUnitTestAssertion.AssertNotNull(pi, "The data type does not have a property 'number1'");
                // Two checks together: the inner type must be Int32, and the property type itself
                // must be nullable. A plain int property would fail the second check.
                FrameworkUnitTestAssertion.Assert(pi.PropertyType.GetInnerType() == typeof(int), "The property inner type is not Int32");
                FrameworkUnitTestAssertion.Assert(pi.PropertyType.IsNullable(), "The property type is not nullable");

            }
            finally
            {
                // Runs on every exit from the try block, removing the structure and both tables so
                // the shared test name is free for the next test.
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName) != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, testName);
                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName)))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName));

                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), testView))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), testView);
            }
        }



    }
}
