/*
 * Tests for folder extension data structures, each run against the live data-structure service and
 * database. Every test first removes any structure left under TEST_NAMESPACE and its type name,
 * and drops the tables that may belong to it. It then builds a FolderExtensionDataStructure in add
 * mode and either calls Store on it or passes it to DataStructureService.AddDataStructure. Finally
 * it asserts on the outcome and repeats the removal. The arrange-phase removal matters because
 * three tests reuse the type name "TmpTest_FolderExtension" and would otherwise collide with each
 * other's leftovers.
 */
using System;
using TorveNor.Design.DataStructure;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Linq;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// Test class whose public methods each build, check and tear down one temporary folder
    /// extension data structure.
    /// </summary>
    public class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Folder identifier given as EntityFolderID to every structure these tests create.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";
        /// <summary>
        /// Namespace shared by all tests here; together with the type name it is the key for lookup
        /// and removal, and an input to one of the table names.
        /// </summary>
        public const string TEST_NAMESPACE = "UnitTests.DataStructuresTesting";

        /// <summary>
        /// Expects validation to reject an overlong type name: after Store, the structure must be
        /// INVALID and report an issue mentioning the name length. The two members are plain names,
        /// so the type name is the only thing that can fail validation.
        /// </summary>
        public void TestFolderExtensionDataStructureWithTooLongTypeName()
        {
            // Arrange
            var typeName = "TmpTest_TooLongDataStructureNameIsSpecifiedJhgWRTXFhrRxyjAHGaWXbSfSIuexYRpUVBKvhowdhbzAbzVnwTYMRCMQnIXlRqlFXYfOLBgnRifXvfvIYjZdqgnNGLvPgHQLKIuGcbeTSKVpvfxYfBrMDqBasewokTCLktZQrDzApYMNrfTedSoodFjhdgdtiiDrxtefXsDkzNIZolvDxnCBuWavcJTIzfXstwsPPaeK";
            // The `as` cast yields null when nothing is stored under this key, and also when the
            // stored structure is of another data-structure type; in either case the removal below
            // is skipped.
            var folderExtensionDataStructure1 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) as FolderExtensionDataStructure;
            if (folderExtensionDataStructure1 != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName);
            // Two table names are derived for one type: one from the type name alone through
            // ORMEntityAttribute, one from namespace plus type name through DefinedDataStructure.
            // Both are checked so that neither table survives from an earlier run.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName)))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName));

            // let's remove the table as well
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, typeName);
            // The namespace-qualified table name is kept in tableName because the cleanup at the
            // end of the method reuses it.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // Act
            var folderExtensionDataStructure = new FolderExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = typeName,
                DataTypeNameSpace  = TEST_NAMESPACE,
                Properties = new []
                {
                    new DefinedMemberEditor()
                    {
                        // Ordinary member names, one text and one number, so any validation issue
                        // comes from the type name.
                        RelationshipName = "text1",
                        FieldType = DefinedFieldType.Text
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "number1",
                        FieldType = DefinedFieldType.Number
                    }
                }
            };
            // Store is called on the object directly rather than through
            // DataStructureService.AddDataStructure. The outcome is therefore read from the
            // object's own State and validation issues.
            folderExtensionDataStructure.Store();

            // Assert
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure.State == AbstractDataType.INVALID, "Data Structure should have Invalid State");
            // Any with Contains is a substring match, so this passes as long as one issue's Reason
            // includes the phrase, whatever text surrounds it.
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure.GetValidationIssues().Any(vi => vi.Reason.Contains("Type name is too long")), "Should have had message that type name is too long");

            // Cleanup
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName);
            // Cleanup repeats the arrange steps. The name-derived table and the
            // namespace-qualified table are each dropped only if they exist, so a failed Store
            // that never created them does not matter.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName)))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName));

            // let's remove the table as well
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Checks that a structure whose members include a List field, next to text and number
        /// fields, is accepted by AddDataStructure and can be read back with all three members.
        /// </summary>
        public void TestFolderExtensionDataStructureWithMemberIsListOfSimpleData()
        {
            // Arrange
            var typeName = "TmpTest_FolderExtension";
            // This type name is also used by the two keyword tests, so this removal clears
            // anything one of them left behind.
            var folderExtensionDataStructure1 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) as FolderExtensionDataStructure;
            if (folderExtensionDataStructure1 != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName);
            // Only the table named from the type name is dropped here; the namespace-qualified
            // table is checked right after.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName)))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName));

            // let's remove the table as well
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, typeName);
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // Act
            var folderExtensionDataStructure = new FolderExtensionDataStructure() 
            { 
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID, 
                IsAddMode = true,
                DataTypeName = typeName,
                DataTypeNameSpace = TEST_NAMESPACE,
                Properties = new []
                {
                    new DefinedMemberEditor()
                    {
                        // Text and number members are included next to the list member, so a wrong
                        // count later shows a member was dropped.
                        RelationshipName = "text1",
                        FieldType = DefinedFieldType.Text
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "number1",
                        FieldType = DefinedFieldType.Number
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "list1",
                        FieldType = DefinedFieldType.List
                    }
                }
            };
            // Added through the service with the current user context, which is the path that
            // should register the structure for the lookup in the assert phase.
            DataStructureService.Instance.AddDataStructure(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), folderExtensionDataStructure);

            // Assert
            var folderExtensionDataStructure2 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) as FolderExtensionDataStructure;
            // Null is checked first so the property reads on the following lines are only reached
            // for a structure that was found and has the expected type.
            FrameworkUnitTestAssertion.AssertNotNull(folderExtensionDataStructure2, "The data structure is not found");
            // Name and namespace are compared to confirm the lookup returned the structure just
            // added, not some other entry.
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.DataTypeName == typeName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Three members were supplied, so a length of 3 shows the List member survived the
            // round trip.
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.Properties.Length == 3, "The data structure has a wrong number of properties");

            // Cleanup
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName);
            // Tables are dropped after the structure is removed, in the same order as in the
            // arrange phase.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName)))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName));

            // let's remove the table as well
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Uses the C# keywords "class" and "catch" as member names. It checks that the structure
        /// is added and that its generated type exposes them as properties "Class" and "Catch".
        /// </summary>
        public void TestFolderExtensionDataStructureMemberIsKeyword()
        {
            // Arrange
            var typeName = "TmpTest_FolderExtension";
            // Same reset as the other tests, because the type name "TmpTest_FolderExtension" is
            // shared.
            var folderExtensionDataStructure1 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) as FolderExtensionDataStructure;
            if (folderExtensionDataStructure1 != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName);
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName)))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName));

            // let's remove the table as well
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, typeName);
            // Checks whether the table built from namespace plus type name is already there and
            // drops it if so.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // Act
            var folderExtensionDataStructure = new FolderExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = typeName,
                DataTypeNameSpace = TEST_NAMESPACE,
                Properties = new[]
                {
                    new DefinedMemberEditor()
                    {
                        // Keyword member names with ordinary field types, so only the naming is
                        // under test.
                        RelationshipName = "class",
                        FieldType = DefinedFieldType.Text
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "catch",
                        FieldType = DefinedFieldType.Number
                    }
                }
            };
            // Added through the service, so the generated type is looked up from what the service
            // stored.
            DataStructureService.Instance.AddDataStructure(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), folderExtensionDataStructure);

            // Assert
            var folderExtensionDataStructure2 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) as FolderExtensionDataStructure;
            // Guards the property reads below against a structure that was not stored.
            FrameworkUnitTestAssertion.AssertNotNull(folderExtensionDataStructure2, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.DataTypeName == typeName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Both keyword members must still be present after the round trip.
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.Properties.Length == 2, "The data structure has a wrong number of properties");
            // The full type name comes from the retrieved structure, so this finds whatever type
            // the service produced for it.
            var type = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(folderExtensionDataStructure2.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");
            // Type.GetProperty(string) matches names case-sensitively. The check therefore
            // requires the capitalised form "Class"; a property named "class" would not satisfy
            // it.
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Class"), "The data type does not have a property 'Class'");
            // Same exact-name check for the second keyword member.
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Catch"), "The data type does not have a property 'Catch'");

            // Cleanup
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName);
            // The name-derived table is dropped first, and the namespace-qualified table right
            // after.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName)))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName));

            // let's remove the table as well
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
        }

        /// <summary>
        /// Uses the built-in type alias names "bool" and "int" as member names and expects
        /// properties "Bool" and "Int" on the generated type. Unlike the other tests, its cleanup
        /// drops only the table named by the retrieved structure's TableNameOverride.
        /// </summary>
        public void TestFolderExtensionDataStructureMemberIsClassName()
        {
            // Arrange
            var typeName = "TmpTest_FolderExtension";
            // Lookup for any structure left under the shared namespace and type name.
            var folderExtensionDataStructure1 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) as FolderExtensionDataStructure;
            if (folderExtensionDataStructure1 != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName);
            // Checks for a leftover table named from the type name alone before dropping it.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName)))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), TorveNor.Data.ORMapper.ORMEntityAttribute.GetTableNameFromTypeName(typeName));

            // let's remove the table as well
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, typeName);
            // The namespace-qualified table is dropped here in the arrange phase, but the final
            // cleanup of this test does not use this name.
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // Act
            var folderExtensionDataStructure = new FolderExtensionDataStructure()
            {
                EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
                IsAddMode = true,
                DataTypeName = typeName,
                DataTypeNameSpace = TEST_NAMESPACE,
                Properties = new[]
                {
                    new DefinedMemberEditor()
                    {
                        // A text member and a number member whose names coincide with C# type
                        // keywords.
                        RelationshipName = "bool",
                        FieldType = DefinedFieldType.Text
                    },
                    new DefinedMemberEditor()
                    {
                        RelationshipName = "int",
                        FieldType = DefinedFieldType.Number
                    }
                }
            };
            // Adds the structure with the current user context.
            DataStructureService.Instance.AddDataStructure(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), folderExtensionDataStructure);

            // Assert
            var folderExtensionDataStructure2 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) as FolderExtensionDataStructure;
            // Stops the test before any dereference if the structure was not stored.
            FrameworkUnitTestAssertion.AssertNotNull(folderExtensionDataStructure2, "The data structure is not found");
            // Confirms the lookup returned the structure this test added.
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.DataTypeName == typeName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Two members supplied, two expected back.
            FrameworkUnitTestAssertion.Assert(folderExtensionDataStructure2.Properties.Length == 2, "The data structure has a wrong number of properties");
            // The generated type is needed for the reflection checks that follow.
            var type = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(folderExtensionDataStructure2.DataTypeFullName, true);
            // This check uses Assert with a comparison rather than AssertNotNull; a null type
            // fails here with its own message.
            FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");
            // Exact, case-sensitive match on "Bool", so the member name must come back with its
            // first letter capitalised.
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Bool"), "The data type does not have a property 'Bool'");
            // Same case-sensitive check for "Int".
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Int"), "The data type does not have a property 'Int'");

            // Cleanup
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), TEST_NAMESPACE, typeName);

            // let's remove the table as well
            if (TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DoesTableExist(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), folderExtensionDataStructure2.TableNameOverride))
                TorveNor.Data.ORMapper.DynamicORM.DatabaseDriver.DeleteTable(TorveNor.ServiceLayer.Settings.GetSettings().GetDatabaseConnectionString(), folderExtensionDataStructure2.TableNameOverride);
        }
    }
}
