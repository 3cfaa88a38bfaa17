/*
 * Checks how folder entity data structures are validated when they are stored: a name already
 * taken by an enum data type, duplicate member names, an overlong type name, and member names that
 * are C# keywords. Each test runs the same sequence: remove any leftover definition and both
 * tables that may belong to the name, build a structure in add mode, store it, assert on the
 * outcome, then clean up the same way again. The tests share the persistent data structure service
 * and the database, and two of them reuse the name "TmpTest_FolderEntity", so the cleanup at the
 * start of each test keeps one test's leftovers from affecting the next.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Expects a folder entity to be rejected with an exception when an enum data type with the
        /// same namespace and name already exists.
        /// </summary>
        public void TestFolderEntityDuplicateNameAndNamespace()
        {
            #region DBCleanup

            string dataStructureName = "TmpTest_DupFolderEntity";

            // The cast yields null when the stored item is not a folder entity, so a leftover enum
            // is not removed here; the lookup further down handles that case.
            var ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FolderEntityDataStructure;
            if (ds != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

            // A name can map to two tables: one derived from the type name alone and one derived
            // from namespace plus name. Both are dropped so a half-finished earlier run cannot
            // make the new store fail for the wrong reason.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            // Removes a leftover enum with this name, which would otherwise make the enum creation
            // below collide with itself.
            var enumtype = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as EnumDataType;
            if (enumtype != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

            #endregion

            // Create Enum Data Type
            enumtype = new EnumDataType();
            // The enum is given the same folder, name and namespace as the folder entity created
            // below, so that its stored name causes the conflict under test.
            enumtype.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            enumtype.DataTypeName = dataStructureName;
            enumtype.DataTypeNameSpace = TEST_NAMESPACE;
            enumtype.Values = new EnumValue[] { new EnumValue() { ValueName = "value1" }, new EnumValue() { ValueName = "value2" }, new EnumValue() { ValueName = "value3" } };
            // Storing the enum is what takes the name; the folder entity must be stored after this
            // for the duplicate check to fire.
            enumtype.Store();

            // Create a new Folder Entity Data Structure
            FolderEntityDataStructure structure = new FolderEntityDataStructure();
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            // Add mode marks the structure as new, so storing it must not overwrite the existing
            // definition with the same name.
            structure.IsAddMode = true;

            structure.DataTypeName = dataStructureName;
            structure.DataTypeNameSpace = TEST_NAMESPACE;
            structure.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "text2", FieldType = DefinedFieldType.STRING },
                new DefinedMemberEditor() { RelationshipName = "number2", FieldType = DefinedFieldType.INT }
            };

            try
            {
                // Unlike the duplicate member and long name cases below, a name clash is reported
                // by throwing rather than by an invalid state.
                structure.Store();

                // Reached only when Store returns normally, which makes the test fail.
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                // The expected text is built from DataTypeFullName, so the check depends on how
                // namespace and name are combined into the full name.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("The data type with the name " + structure.DataTypeFullName + " exists already"), "Should have an error about existing another data structure with the same name");
            }

            // The enum is deleted before the general cleanup; the lookup below matches by
            // namespace and name only, so it would also find the enum if it were still present.
            enumtype.Delete();

            #region DBCleanup

            // No cast here, so whatever is stored under this name is removed, whatever its kind.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);

            #endregion
        }
        /// <summary>
        /// Expects two members with the same name to leave the structure invalid with a validation
        /// issue instead of an exception.
        /// </summary>
        public void TestFolderEntityDuplicateMembers()
        {
            #region DBCleanup

            // Shares this name with TestFolderEntityMemberIsKeyword, so either test may find the
            // other's leftovers here.
            string dataStructureName = "TmpTest_FolderEntity";
            var ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FolderEntityDataStructure;
            if (ds != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            #endregion

            // Create a new Folder Entity Data Structure
            FolderEntityDataStructure structure = new FolderEntityDataStructure();
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.IsAddMode = true;

            structure.DataTypeName = dataStructureName;
            structure.DataTypeNameSpace = TEST_NAMESPACE;
            // Both members are named "text1" but have different field types, so the duplicate is
            // detected by name alone, whatever the type.
            structure.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "text1", FieldType = DefinedFieldType.STRING },
                new DefinedMemberEditor() { RelationshipName = "text1", FieldType = DefinedFieldType.INT }
            };
            // Store returns normally here; the outcome is read from State and the validation
            // issues afterwards.
            structure.Store();

            FrameworkUnitTestAssertion.Assert(structure.State == AbstractDataType.INVALID, "Data Structure should have Invalid State");
            // Matches on a substring of the reason, so changing the wording of the validation
            // message breaks this assertion.
            FrameworkUnitTestAssertion.Assert(structure.GetValidationIssues().Any((vi) => vi.Reason.Contains("duplicated field name")), "Should have an error about duplicated field name");

            #region DBCleanup

            // Cleanup still runs because the invalid definition may have been saved under this
            // name.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);

            #endregion
        }
        /// <summary>
        /// Expects an overlong type name to leave the structure invalid with a "too long"
        /// validation issue.
        /// </summary>
        public void TestFolderEntityWithTooLongTypeName()
        {
            #region DBCleanup

            // The placeholder "{0}" is filled by string.Format on the next line; the resulting
            // name is long enough that validation is expected to flag it.
            string baseDataStructureName = "TmpTest_TooLongFolderEntityNameIsSpecified{0}TXFhrRxyjAHGaWXbSfSIuexYRpUVBKvhowdhbzAbzVnwTYMRCMQnIXlRqlFXYfOLBgnRifXvfvIYjZdqgnNGLvPgHQLKIuGcbeTSKVpvfxYfBrMDqBasewokTCLktZQrDzApYMNrfTedSoodFjhdgdtiiDrxtefXsDkzNIZolvDxnCBuWavcJTIzfXstwsPPaeK";
            string dataStructureName = string.Format(baseDataStructureName, "JhgWR");
            var ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FolderEntityDataStructure;
            if (ds != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            // The table name is derived from the overlong name as well, so the same tables are
            // checked during cleanup at both ends.
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            #endregion

            // Create a new Folder Entity Data Structure
            FolderEntityDataStructure structure = new FolderEntityDataStructure();
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.IsAddMode = true;

            structure.DataTypeName = dataStructureName;
            structure.DataTypeNameSpace = TEST_NAMESPACE;
            structure.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "text1", FieldType = DefinedFieldType.STRING },
                new DefinedMemberEditor() { RelationshipName = "number1", FieldType = DefinedFieldType.INT }
            };
            // As with duplicate members, Store is expected to complete and report the problem
            // through State.
            structure.Store();

            FrameworkUnitTestAssertion.Assert(structure.State == AbstractDataType.INVALID, "Data Structure should have Invalid State");
            // Any issue whose reason contains the phrase satisfies the check; other issues may be
            // present as well.
            FrameworkUnitTestAssertion.Assert(structure.GetValidationIssues().Any((vi) => vi.Reason.Contains("Type name is too long")), "Should have had message that type name is too long");

            #region DBCleanup

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);

            #endregion
        }

        /// <summary>
        /// Expects member names that are C# keywords to be accepted and to appear as properties on
        /// the generated type.
        /// </summary>
        public void TestFolderEntityMemberIsKeyword()
        {
            #region DBCleanup

            string dataStructureName = "TmpTest_FolderEntity";
            var ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FolderEntityDataStructure;
            if (ds != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
            }

            #endregion

            // Create a new Folder Entity Data Structure
            FolderEntityDataStructure structure = new FolderEntityDataStructure();
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.IsAddMode = true;

            structure.DataTypeName = dataStructureName;
            structure.DataTypeNameSpace = TEST_NAMESPACE;
            // "class" and "catch" are reserved words in C#, so they cannot be used unchanged as
            // property names in generated code.
            structure.Properties = new DefinedMemberEditor[] {
                new DefinedMemberEditor() { RelationshipName = "class", FieldType = DefinedFieldType.STRING },
                new DefinedMemberEditor() { RelationshipName = "catch", FieldType = DefinedFieldType.INT }
            };
            // Goes through the service rather than Store, and no exception or invalid state is
            // expected, so keyword names pass validation.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), structure);

            // Reads the definition back from the service, so the assertions check what was
            // persisted, not the local object.
            var actual = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) as FolderEntityDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(actual, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(actual.DataTypeName == dataStructureName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(actual.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // The count of 2 matches the two members defined above, so neither keyword member was
            // dropped.
            FrameworkUnitTestAssertion.Assert(actual.Properties.Length == 2, "The data structure has a wrong number of properties");

            // Looks up the runtime type by its full name; a null result means no type was produced
            // for the stored definition.
            var type = TypeUtilities.FindTypeByFullName(actual.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");
            // The assertions require the first letter to be capitalized, which turns "class" into
            // "Class" and "catch" into "Catch", names that are valid in C#.
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Class"), "The data type does not have a property 'Class'");
            FrameworkUnitTestAssertion.AssertNotNull(type.GetProperty("Catch"), "The data type does not have a property 'Catch'");

            #region DBCleanup

            // The same cleanup as at the start, so the next test that uses "TmpTest_FolderEntity"
            // finds no definition and no tables under that name.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataStructureName);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataStructureName));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);

            #endregion
        }
    }
}
