/*
 * Exercises validation and creation of FlowExecutionExtensionDataStructure against the live data
 * structure service and database. Every test runs in the same order. First it removes any leftover
 * structure with its name and drops both tables derived from that name. Then it builds a new
 * structure in add mode and either calls Store and expects an INVALID state with a specific
 * validation reason, or adds the structure through the service and reads it back to check it. At
 * the end it removes the structure and drops both tables again, so the next run starts from an
 * empty state. Three of the tests share the name "TmpTest_FlowExecExt" in TEST_NAMESPACE, so they
 * depend on this cleanup before and after each test to avoid colliding with one another.
 */
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {

        /// <summary>
        /// Two members share the relationship name "text1" but have different field types (STRING
        /// and NUMBER), so this shows the duplicate check compares names and ignores types.
        /// </summary>
        public void TestFlowExecutionExtensionDataStructureDuplicateMembers() {
            string dataStrName = "TmpTest_FlowExecExt";
            // The lookup result is removed only when it is a FlowExecutionExtensionDataStructure;
            // a structure of another kind under the same namespace and name is left in place.
            var testDataStr = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName);
            //making sure everything is cleaned up from previous failed test run
            if (testDataStr is FlowExecutionExtensionDataStructure)
            {
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName);
            }
            // The ORM table name comes from the type name alone. It is dropped whether or not a
            // structure was found above, so a table left behind by a run that failed part-way is
            // cleared as well.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName))) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName));
            }   
            // The second table name is built from both namespace and name; it is computed once
            // here and reused by the final cleanup.
            var additionalTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStrName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName)) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName);
            }

            // The structure is built and configured by hand instead of through the service, so
            // that Store can be called directly and its validation result inspected on this same
            // instance.
            var dataStr = new FlowExecutionExtensionDataStructure();
            dataStr.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStr.IsAddMode = true;
            dataStr.DataTypeName = dataStrName;
            dataStr.DataTypeNameSpace = TEST_NAMESPACE;
            // Both entries use "text1", which makes the duplicate name the only problem the
            // validator should report.
            dataStr.Properties = new [] {
                new DefinedMemberEditor() {
                    RelationshipName = "text1",
                    FieldType = DefinedFieldType.STRING
                },
                new DefinedMemberEditor() {
                    RelationshipName = "text1",
                    FieldType = DefinedFieldType.NUMBER
                }
            };

            // Store is expected to record the failure in State and GetValidationIssues rather than
            // throw; an exception here would skip both assertions and all of the cleanup below.
            dataStr.Store();
            FrameworkUnitTestAssertion.Assert(dataStr.State == AbstractDataType.INVALID,
                "Data Structure should have Invalid State");

            // The match is a substring test on Reason, so the validation message must keep the
            // exact words "duplicated field name" for this assertion to pass.
            FrameworkUnitTestAssertion.Assert(
                dataStr.GetValidationIssues().Any(vi => vi.Reason.Contains("duplicated field name")),
                "Should have an error about duplicated field name");

            //cleanup
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName) != null) {
                // The structure is removed only if the service can still find it under this name;
                // for an invalid structure it may never have been saved at all.
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE, dataStrName);
            }
            // The ORM table is dropped on every run, independent of whether the structure was
            // found and removed above.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName))) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName));
            }   
            // This unbraced if guards only the single DeleteTable call on the next line.
            if(DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName))
            DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName);
        }

        /// <summary>
        /// This test gives the structure an over-long type name with otherwise valid, distinct
        /// members, so the name length is the only expected validation failure.
        /// </summary>
        public void TestFlowExecutionExtensionDataStructureWithTooLongTypeName() {
            // The name only has to exceed the allowed type-name length; its text has no other role
            // in the test.
            string dataStrName =
                "TmpTest_TooLongDataStructureNameIsSpecifiedJhgWRTXFhrRxyjAHGaWXbSfSIuexYRpUVBKvhowdhbzAbzVnwTYMRCMQnIXlRqlFXYfOLBgnRifXvfvIYjZdqgnNGLvPgHQLKIuGcbeTSKVpvfxYfBrMDqBasewokTCLktZQrDzApYMNrfTedSoodFjhdgdtiiDrxtefXsDkzNIZolvDxnCBuWavcJTIzfXstwsPPaeK";
            var testDataStr = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName);
            //cleanup from previous tests in case something failed
            if (testDataStr is FlowExecutionExtensionDataStructure)
            {
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName);
            }
            // Both table names here are derived from the over-long name, so the same derivation
            // runs again during the final cleanup.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName))) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName));
            }   
            var additionalTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStrName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName)) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName);
            }

            var dataStr = new FlowExecutionExtensionDataStructure();
            dataStr.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStr.IsAddMode = true;
            dataStr.DataTypeName = dataStrName;
            dataStr.DataTypeNameSpace = TEST_NAMESPACE;
            // "text1" and "number1" are distinct, so no duplicate-name issue can mask the length
            // check.
            dataStr.Properties = new [] {
                new DefinedMemberEditor() {
                    RelationshipName = "text1",
                    FieldType = DefinedFieldType.STRING
                },
                new DefinedMemberEditor() {
                    RelationshipName = "number1",
                    FieldType = DefinedFieldType.NUMBER
                }
            };

            // As in the duplicate test, Store is expected to mark the structure INVALID rather
            // than throw.
            dataStr.Store();
            FrameworkUnitTestAssertion.Assert(dataStr.State == AbstractDataType.INVALID,
                "Data Structure should have Invalid State");

            // The match is a substring test, so the message must keep the words "Type name is too
            // long".
            FrameworkUnitTestAssertion.Assert(dataStr.GetValidationIssues().Any(vi => vi.Reason.Contains("Type name is too long")), "Should have had message that type name is too long");

            //cleanup
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName) != null) {
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE, dataStrName);
            }
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName))) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName));
            } 
            if(DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName))
            DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName);
        }


        /// <summary>
        /// This test checks that a DATA_LIST member is accepted alongside simple STRING and NUMBER
        /// members, and that the whole structure can be saved and read back.
        /// </summary>
        public void TestFlowExecutionExtensionDataStructureWithMemberIsListOfSimpleData() {
            string dataStrName = "TmpTest_FlowExecExt";
            var testDataStr = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName);
            //cleanup from previous tests in case something failed
            if (testDataStr is FlowExecutionExtensionDataStructure)
            {
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName);
            }
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName))) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName));
            }   
            var additionalTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStrName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName)) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName);
            }
            var dataStr = new FlowExecutionExtensionDataStructure();
            dataStr.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStr.IsAddMode = true;
            dataStr.DataTypeName = dataStrName;
            dataStr.DataTypeNameSpace = TEST_NAMESPACE;
            // All three members have distinct names, so validation should pass and the structure
            // should be saved.
            dataStr.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() {
                    RelationshipName = "text1",
                    FieldType = DefinedFieldType.STRING
                },
                new DefinedMemberEditor() {
                    RelationshipName = "number1",
                    FieldType = DefinedFieldType.NUMBER
                },
                new DefinedMemberEditor() {
                    RelationshipName = "list1",
                    FieldType = DefinedFieldType.DATA_LIST
                }
            };
            // This test uses the service's AddDataStructure path, not Store; success is judged
            // only by reading the structure back afterwards.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStr);
            // The `as` cast yields null if the stored structure is of a different kind, and
            // AssertNotNull reports that case as not found.
            var existingStr = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName) as FlowExecutionExtensionDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(existingStr, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(existingStr.DataTypeName == dataStrName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(existingStr.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // A count of 3 shows that the DATA_LIST member was kept along with the two simple
            // members.
            FrameworkUnitTestAssertion.Assert(existingStr.Properties.Length == 3, "The data structure has a wrong number of properties");

            //cleanup
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName) != null) {
                // Removal uses the same namespace and name as the lookup above, so it affects only
                // the structure this test created.
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE, dataStrName);
            }
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName))) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName));
            } 
            if(DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName))
            DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName);
        }
        /// <summary>
        /// This test checks that member names which are C# keywords still produce a loadable type
        /// with usable properties.
        /// </summary>
        public void TestFlowExecutionExtensionDataStructureMemberIsKeyword() {
            string dataStrName = "TmpTest_FlowExecExt";
            var testDataStr = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName);
            //cleanup from previous tests in case something failed
            if (testDataStr is FlowExecutionExtensionDataStructure)
            {
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName);
            }
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName))) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName));
            }   
            var additionalTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStrName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName)) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName);
            }
            var dataStr = new FlowExecutionExtensionDataStructure();
            dataStr.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStr.IsAddMode = true;
            dataStr.DataTypeName = dataStrName;
            dataStr.DataTypeNameSpace = TEST_NAMESPACE;
            dataStr.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() {
                    // "class" and "catch" are both reserved words in C#.
                    RelationshipName = "class",
                    FieldType = DefinedFieldType.STRING
                },
                new DefinedMemberEditor() {
                    RelationshipName = "catch",
                    FieldType = DefinedFieldType.NUMBER
                }
            };
            // A failure caused by the keyword names would surface either in this call or in the
            // lookups and assertions that follow.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStr);
            var existingStr = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName) as FlowExecutionExtensionDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(existingStr, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(existingStr.DataTypeName == dataStrName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(existingStr.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // A count of 2 shows that neither keyword-named member was dropped when the structure
            // was saved.
            FrameworkUnitTestAssertion.Assert(existingStr.Properties.Length == 2, "The data structure has a wrong number of properties");
            // The runtime type is looked up by the structure's full type name, so it must exist
            // once AddDataStructure returns.
            var dataType = TypeUtilities.FindTypeByFullName(existingStr.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(dataType != null, "The data type is not available");
            // Reflection's GetProperty is case-sensitive by default, so this expects generated
            // properties named "Class" and "Catch" with a capitalised first letter, not the
            // lower-case keywords.
            FrameworkUnitTestAssertion.AssertNotNull(dataType.GetProperty("Class"), "The data type does not have a property 'Class'");
            FrameworkUnitTestAssertion.AssertNotNull(dataType.GetProperty("Catch"), "The data type does not have a property 'Catch'");
            //cleanup
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStrName) != null) {
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE, dataStrName);
            }
            // Cleanup mirrors the start of the test, dropping the ORM table and the
            // namespace-based table whenever they exist.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName))) {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStrName));
            } 
            if(DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName))
            DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), additionalTableName);
        }
    }
}
