/*
 * Tests that a flow execution extension data structure, once registered through
 * DataStructureService, yields a runtime type whose properties follow the declared members. The
 * first three tests share the name TmpTest_FlowExecExt in TEST_NAMESPACE, so each one clears any
 * structure and both storage tables left by an earlier run, then adds (and in one case updates)
 * the structure, and removes it all again at the end; this lets them run in any order. Each test
 * finds the generated type with TypeUtilities.FindTypeByFullName and checks its properties by
 * reflection. The last test creates nothing and reads UnitTestsFlowExecExt, which must already
 * exist in TEST_NAMESPACE.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TorveNor;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Design.Properties;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Checks how member names are turned into property names when they are lower-case C#
        /// keywords: the members "bool" and "int" must show up as properties "Bool" and "Int".
        /// </summary>
        [UnitTestMethod]
        public void TestFlowExecutionExtensionDataStructureMemberIsClassName()
        {
            // Arrange
            const string FLOWEXEC_EXT_NAME = "TmpTest_FlowExecExt";
            // The "as" cast gives null both when nothing is stored under this name and when what
            // is stored is not a flow execution extension; in either case the removal below is
            // skipped.
            FlowExecutionExtensionDataStructure prevDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME) 
                as FlowExecutionExtensionDataStructure;
            // Clearing the leftover first lets the add in the act step start from an empty slot
            // instead of colliding with a structure of the same namespace and name.
            if (prevDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME);
            
            // Remove the main storage table for this DS to avoid errors removing equal type in the previous remaining table
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME)))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME));

            // Remove the table for this DS that may remain after a removing of the data structure
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, FLOWEXEC_EXT_NAME);
            // This table name is built from both namespace and name, unlike the one from
            // GetTableNameFromTypeName, which uses only the type name, so both have to be checked
            // separately.
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                // The table is dropped only after DoesTableExist confirms it, so an empty database
                // passes the arrange step without error.
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // Act
            FlowExecutionExtensionDataStructure dataStructure = new FlowExecutionExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = FLOWEXEC_EXT_NAME,
                DataTypeNameSpace = TEST_NAMESPACE,
                Properties = new DefinedMemberEditor[]
                {
                    new DefinedMemberEditor()
                    {
                        // The member named "bool" has the String field type; only its name matters
                        // here, because the asserts below look up properties by name and never
                        // check their types.
                        RelationshipName = "bool",
                        FieldType = DefinedFieldType.String
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "int",
                        FieldType = DefinedFieldType.Integer
                    }
                }
            };

            // Add the new data structure
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);

            // Read the added data structure
            FlowExecutionExtensionDataStructure addedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME)
                    as FlowExecutionExtensionDataStructure;

            // Assert the data structure is read
            FrameworkUnitTestAssertion.AssertNotNull(addedDataStructure, "The data structure is not found");
            // The name and namespace are read back from the stored copy, not from the object built
            // above, so they prove the service kept them.
            FrameworkUnitTestAssertion.Assert(addedDataStructure.DataTypeName == FLOWEXEC_EXT_NAME, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(addedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Two members were declared, so the stored structure must report exactly two.
            FrameworkUnitTestAssertion.Assert(addedDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");

            // The runtime type is found by the full name the stored structure reports, so this
            // also checks that a type was generated and loaded under that name.
            Type dataType = TypeUtilities.FindTypeByFullName(addedDataStructure.DataTypeFullName, true);
            // Every property lookup below depends on this type, so its absence is reported here
            // before any reflection call.
            FrameworkUnitTestAssertion.Assert(dataType != null, "The data type is not available");

            // Assert the members are generated with class-style names
            var propInfo = dataType.GetProperty("Bool");
            // GetProperty matches names case-sensitively, so finding "Bool" means the lower-case
            // member name was capitalised when the type was generated.
            FrameworkUnitTestAssertion.AssertNotNull(propInfo, "The data type does not have a property 'Bool'");
            propInfo = dataType.GetProperty("Int");
            // "Int" follows the same rule as "Bool": the lower-case keyword "int" comes out with a
            // capital first letter.
            FrameworkUnitTestAssertion.AssertNotNull(propInfo, "The data type does not have a property 'Int'");

            // Delete the data structure

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME);

            // Remove the main storage table for this DS to avoid errors removing equal type in the previous remaining table
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME)))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME));

            // Cleanup repeats the arrange steps in the same order (structure first, then the
            // type-named table, then the namespace-and-name table), so the next test using
            // TmpTest_FlowExecExt starts clean.
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Checks the basic case: two ordinary lower-case members, "text1" of type String and
        /// "number1" of type Integer, must each become a property of the generated type.
        /// </summary>
        [UnitTestMethod]
        public void TestFlowExecutionExtensionDataStructureIsGenerated()
        {
            // Arrange
            const string FLOWEXEC_EXT_NAME = "TmpTest_FlowExecExt";
            // Same guard as in the other tests sharing TmpTest_FlowExecExt; it only removes a
            // structure that reads back as a flow execution extension.
            FlowExecutionExtensionDataStructure prevDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME) 
                as FlowExecutionExtensionDataStructure;
            if (prevDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME);
            
            // Remove the main storage table for this DS to avoid errors removing equal type in the previous remaining table
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME)))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME));

            // Remove the table for this DS that may remain after a removing of the data structure
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, FLOWEXEC_EXT_NAME);
            // The name computed above is kept in tableName and reused by the final cleanup, so
            // both drops target the same table.
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                // Dropping a table that outlived an earlier removal keeps the add below from
                // running against stale storage.
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // Act
            FlowExecutionExtensionDataStructure dataStructure = new FlowExecutionExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = FLOWEXEC_EXT_NAME,
                DataTypeNameSpace = TEST_NAMESPACE,
                Properties = new DefinedMemberEditor[]
                {
                    new DefinedMemberEditor()
                    {
                        // Unlike the keyword names in the previous test, "text1" and "number1" are
                        // expected to keep their exact spelling as property names.
                        RelationshipName = "text1",
                        FieldType = DefinedFieldType.String
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "number1",
                        FieldType = DefinedFieldType.Integer
                    }
                }
            };

            // Add the new data structure
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);

            // Read the added data structure
            FlowExecutionExtensionDataStructure addedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME)
                    as FlowExecutionExtensionDataStructure;

            // Assert the data structure is read
            FrameworkUnitTestAssertion.AssertNotNull(addedDataStructure, "The data structure is not found");
            // The stored name must equal the constant; a mismatch means the add or the lookup
            // changed it.
            FrameworkUnitTestAssertion.Assert(addedDataStructure.DataTypeName == FLOWEXEC_EXT_NAME, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(addedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // The count is fixed at two so the loop below cannot pass by iterating over fewer
            // members than were declared.
            FrameworkUnitTestAssertion.Assert(addedDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");

            // The full name comes from the stored structure; if no type with that name can be
            // found, the next assert fails.
            Type dataType = TypeUtilities.FindTypeByFullName(addedDataStructure.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(dataType != null, "The data type is not available");

            // Assert those properties, that should be available
            foreach (var defProp in addedDataStructure.Properties)
            {
                // Each stored member's RelationshipName is used unchanged, and GetProperty is
                // case-sensitive, so "text1" must exist exactly as "text1" on the generated type.
                var propInfo = dataType.GetProperty(defProp.RelationshipName);
                // A null PropertyInfo means this member was stored but the generated type has no
                // property with that name.
                FrameworkUnitTestAssertion.AssertNotNull(propInfo, "The data type does not have a property '" + defProp.RelationshipName + " '");
            }

            // Delete the data structure

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME);

            // Remove the main storage table for this DS to avoid errors removing equal type in the previous remaining table
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME)))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME));

            // Final step of the shared cleanup, dropping the namespace-and-name table computed
            // during arrange.
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Checks that updating a stored structure rebuilds its type: two members are replaced by
        /// three new ones, and the type found after the update must have all three.
        /// </summary>
        [UnitTestMethod]
        public void TestFlowExecutionExtensionDataStructureIsReGenerated()
        {
            // Arrange
            const string FLOWEXEC_EXT_NAME = "TmpTest_FlowExecExt";
            // Arrange matches the other tests that use TmpTest_FlowExecExt so this test does not
            // depend on whether they ran first.
            FlowExecutionExtensionDataStructure prevDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME) 
                as FlowExecutionExtensionDataStructure;
            // Removal happens only when the stored object reads back as a flow execution
            // extension.
            if (prevDataStructure != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME);
            
            // Remove the main storage table for this DS to avoid errors removing equal type in the previous remaining table
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME)))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME));

            // Remove the table for this DS that may remain after a removing of the data structure
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, FLOWEXEC_EXT_NAME);
            // Same leftover-table check as in the sibling tests, using the namespace-and-name
            // table name.
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                // Dropping it here means the first add in this test always creates fresh storage.
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // Act
            FlowExecutionExtensionDataStructure dataStructure = new FlowExecutionExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = FLOWEXEC_EXT_NAME,
                DataTypeNameSpace = TEST_NAMESPACE,
                Properties = new DefinedMemberEditor[]
                {
                    new DefinedMemberEditor()
                    {
                        // The first version has text1 and number1; the update below replaces both
                        // names, so any property the final check finds must come from the rebuilt
                        // type.
                        RelationshipName = "text1",
                        FieldType = DefinedFieldType.String
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "number1",
                        FieldType = DefinedFieldType.Integer
                    }
                }
            };

            // Add the new data structure
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);

            // Read the added data structure
            FlowExecutionExtensionDataStructure addedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME)
                    as FlowExecutionExtensionDataStructure;

            // Assert the data structure is read
            FrameworkUnitTestAssertion.AssertNotNull(addedDataStructure, "The data structure is not found");
            // The first half of this test repeats the add checks, so a failure here points to the
            // add, not the update.
            FrameworkUnitTestAssertion.Assert(addedDataStructure.DataTypeName == FLOWEXEC_EXT_NAME, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(addedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Two members before the update; after it the expected count becomes three.
            FrameworkUnitTestAssertion.Assert(addedDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");

            // This is the type generated by the first add; it is looked up separately from
            // changedDataType below.
            Type dataType = TypeUtilities.FindTypeByFullName(addedDataStructure.DataTypeFullName, true);
            // The first-version type must exist before the update can be checked against it.
            FrameworkUnitTestAssertion.Assert(dataType != null, "The data type is not available");

            // Assert those properties, that should be available
            foreach (var defProp in addedDataStructure.Properties)
            {
                // Property names are matched exactly against the stored member names, as in the
                // plain generation test.
                var propInfo = dataType.GetProperty(defProp.RelationshipName);
                // A missing property here means the first version of the type was generated
                // incompletely.
                FrameworkUnitTestAssertion.AssertNotNull(propInfo, "The data type does not have a property '" + defProp.RelationshipName + " '");
            }

            // Modify the data structure
            addedDataStructure.Properties = new DefinedMemberEditor[]
                {
                    new DefinedMemberEditor()
                    {
                        // The new member list reuses no earlier name, adds a third member of Date
                        // type, and is set on the object read back from the service, which is then
                        // passed to UpdateDataStructure.
                        RelationshipName = "text2",
                        FieldType = DefinedFieldType.String
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "number2",
                        FieldType = DefinedFieldType.Integer
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "date2",
                        FieldType = DefinedFieldType.Date
                    }
                };

            // Update the data structure
            DataStructureService.Instance.UpdateDataStructure(UserContextHolder.GetCurrent(), addedDataStructure);

            // Read the changed data structure
            FlowExecutionExtensionDataStructure changedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME)
                    as FlowExecutionExtensionDataStructure;

            // Assert the modified data structure is read
            FrameworkUnitTestAssertion.AssertNotNull(changedDataStructure, "The changed data structure is not found");
            // The structure is read back again after the update, so the name, namespace and count
            // checks reflect what the service stored.
            FrameworkUnitTestAssertion.Assert(changedDataStructure.DataTypeName == FLOWEXEC_EXT_NAME, "The changed data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(changedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The changed data structure has a wrong namespace");
            // Three members were set in the update, so reporting three confirms the list was
            // replaced rather than merged or left unchanged.
            FrameworkUnitTestAssertion.Assert(changedDataStructure.Properties.Length == 3, "The changed data structure has a wrong number of properties");

            // The type is looked up again after the update; its properties show whether the type
            // was regenerated.
            Type changedDataType = TypeUtilities.FindTypeByFullName(changedDataStructure.DataTypeFullName, true);
            // If the update dropped the type or left nothing under the reported full name, the
            // test fails here.
            FrameworkUnitTestAssertion.Assert(changedDataType != null, "The changed data type is not available");

            // Assert those properties, that should be available after the update
            foreach (var defProp in changedDataStructure.Properties)
            {
                // Each of text2, number2 and date2 must be a property of the regenerated type;
                // text1 and number1 are not checked for absence.
                var propInfo = changedDataType.GetProperty(defProp.RelationshipName);
                // A missing name here means the stored member list changed but the type was not
                // rebuilt to match it.
                FrameworkUnitTestAssertion.AssertNotNull(propInfo, "The changed data type does not have a property '" + defProp.RelationshipName + " '");
            }

            // Delete the data structure

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME);

            // Remove the main storage table for this DS to avoid errors removing equal type in the previous remaining table
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME)))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(FLOWEXEC_EXT_NAME));

            // Last cleanup step; tableName still holds the name computed during arrange, which
            // depends only on namespace and name, so the update does not change it.
            if (DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Checks a structure that must already be present: it adds nothing and removes nothing,
        /// and reads UnitTestsFlowExecExt from TEST_NAMESPACE, expecting four members with set CLR
        /// types.
        /// </summary>
        [UnitTestMethod]
        public void TestFlowExecutionExtensionDataStructureIsImported()
        {
            // Arrange
            const string FLOWEXEC_EXT_NAME = "UnitTestsFlowExecExt";
            // Maps each expected property name to its CLR type; for example "date1" must be
            // DateTime and "logical1" must be bool.
            var expectedDataStructProps = new Dictionary<string, Type>()
            {
                { "text1", typeof(string) },
                { "number1", typeof(int) },
                { "date1", typeof(DateTime) },
                { "logical1", typeof(bool) }
            };

            // Act
            FlowExecutionExtensionDataStructure dataStructure = DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, FLOWEXEC_EXT_NAME)
                    as FlowExecutionExtensionDataStructure;

            // Assert the data structure is read
            FrameworkUnitTestAssertion.AssertNotNull(dataStructure, "The data structure is not found");
            // The name must match exactly; the lookup found it under this name, so a mismatch
            // means the stored data disagrees with its key.
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeName == FLOWEXEC_EXT_NAME, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Four matches the number of entries in expectedDataStructProps, so together with the
            // loop this pins the member list.
            FrameworkUnitTestAssertion.Assert(dataStructure.Properties.Length == 4, "The data structure has a wrong number of properties");

            // The full name comes from the stored structure, as in the other tests.
            Type dataType = TypeUtilities.FindTypeByFullName(dataStructure.DataTypeFullName, true);
            // Without a type, the GetProperties call that follows would have nothing to inspect.
            FrameworkUnitTestAssertion.Assert(dataType != null, "The data type is not available");

            // Assert those properties, that should be available
            PropertyInfo[] dataTypeProps = dataType.GetProperties();
            // The loop runs over the expected entries, not over the type's properties, so extra
            // properties on the type do not fail the test.
            foreach (var expProp in expectedDataStructProps)
            {
                // FirstOrDefault with an exact, case-sensitive name match gives null when the
                // property is absent, which the next assert reports.
                var propInfo = dataTypeProps.FirstOrDefault(p => p.Name == expProp.Key);
                // The message is a format string; the property name is inserted at {0}.
                FrameworkUnitTestAssertion.AssertNotNull(propInfo, "The data type does not have an expected property '{0}'", expProp.Key);
                // The property type must equal the expected one exactly, so for example a nullable
                // int for "number1" would not match typeof(int).
                FrameworkUnitTestAssertion.Assert(propInfo.PropertyType == expProp.Value, "The data type has a property '{0}' with a wrong type", expProp.Key);
            }
        }
    }
}
