/*
 * Tests that data structure definitions are created, stored and validated as expected, using a
 * shared test namespace and temporary type names. Every test first removes any structure with its
 * type name and drops any table that may be left from an earlier run. It then builds a structure,
 * saves it through the service or its own Store method, and checks the saved result, the thrown
 * exception or the validation state. It ends by repeating the cleanup, so tests that reuse the
 * same type name start from the same empty state.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// Each public method is a separate test that sets up and tears down its own database state, so
    /// the tests do not depend on running in any order.
    /// </summary>
    public class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Every structure and enum created in this class is placed in this folder through its
        /// EntityFolderID.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";		// Folder for Unit Tests Data Structures
		/// <summary>
		/// All lookups, removals and table-name calculations below use this namespace, so test data
		/// stays apart from other namespaces.
		/// </summary>
		public const string TEST_NAMESPACE = "UnitTests.DataStructuresTesting";

		/// <summary>
		/// Checks that a valid structure with a text field and a number field can be added and read
		/// back with the same name, namespace and field count.
		/// </summary>
		public void TestSimpleDataStructurePass()
		{
			string dataTypeName = "TmpTest_SimpleData";
			// The cast yields null if the name belongs to a non-simple data type, in which case
			// nothing is removed here.
			SimpleDataStructure dataStructureToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as SimpleDataStructure;
			if (dataStructureToRemove != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			// Two table names are derived and checked: one from the type name alone and one from
			// namespace plus name, so a table left under either naming is dropped before the test.
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataTypeName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
			}
			// IsAddMode is set before saving, as in every test here that creates a
			// SimpleDataStructure.
			SimpleDataStructure dataStructure = new SimpleDataStructure();
			dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			dataStructure.IsAddMode = true;
			dataStructure.DataTypeName = dataTypeName;
			dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			dataStructure.Properties = new DefinedMemberEditor[]
			{
				new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.String},
				new DefinedMemberEditor() {RelationshipName = "number1", FieldType = DefinedFieldType.Number}
			};
			// This test saves through the service and then reads back a fresh copy, so the checks
			// below test what was stored, not the object in memory.
			DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);
			SimpleDataStructure savedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as SimpleDataStructure;
			FrameworkUnitTestAssertion.AssertNotNull(savedDataStructure, "The data structure is not found");
			FrameworkUnitTestAssertion.Assert(savedDataStructure.DataTypeName == dataTypeName, "The data structure has a wrong name");
			FrameworkUnitTestAssertion.Assert(savedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
			// The two editors supplied above should come back as two properties; a different count
			// means members were lost or added on save.
			FrameworkUnitTestAssertion.Assert(savedDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
			// The structure is fetched again instead of reusing savedDataStructure, so removal
			// happens only if it still exists.
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
            {
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			// The trailing cleanup repeats the leading cleanup, so the next test using the same
			// name finds no leftover structure or table.
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
		}

		/// <summary>
		/// Checks that a simple structure cannot be stored under a full name that an enum data type
		/// already holds.
		/// </summary>
		public void TestSimpleDataStructureDuplicateNameAndNamespace()
		{
			string dataTypeName = "TmpTest_DupSimpleData";
			// This lookup is cast to SimpleDataStructure, so an enum left under this name is not
			// caught here; the second lookup below handles that case.
			SimpleDataStructure dataStructureToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as SimpleDataStructure;
			if (dataStructureToRemove != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataTypeName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
			}

			// An EnumDataType left from an earlier run of this test would make the duplicate setup
			// fail, so it is removed before the enum is stored again.
			EnumDataType dataStructureToRemove2 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as EnumDataType;
			if (dataStructureToRemove2 != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}

			EnumDataType enumDataType = new EnumDataType();
			enumDataType.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			enumDataType.DataTypeName = dataTypeName;
			enumDataType.DataTypeNameSpace = TEST_NAMESPACE;
			enumDataType.Values = new EnumValue[]
			{
				new EnumValue() {ValueName = "value1"},
				new EnumValue() {ValueName = "value2"},
				new EnumValue() {ValueName = "value3"},
			};
			// The enum is saved with its own Store method and takes the name and namespace that
			// the simple structure will try to reuse.
			enumDataType.Store();

			SimpleDataStructure dataStructure = new SimpleDataStructure();
			dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			dataStructure.IsAddMode = true;
			dataStructure.DataTypeName = dataTypeName;
			dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			dataStructure.Properties = new DefinedMemberEditor[]
			{
				new DefinedMemberEditor() {RelationshipName = "text2", FieldType = DefinedFieldType.String},
				new DefinedMemberEditor() {RelationshipName = "number2", FieldType = DefinedFieldType.Number}
			};
			try
			{
				// Here Store is called directly on the object instead of through the service, and
				// the name clash is expected to raise an exception.
				dataStructure.Store();
				// Reached only if Store did not throw, which means the duplicate name was
				// accepted.
				FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
			}
			catch (Exception exception)
			{
				// The catch takes any exception raised in the try block, so this type check is
				// what tells the expected rejection apart from other failures.
				FrameworkUnitTestAssertion.Assert(exception is BusinessRuleException, "Should have been BusinessRuleException");
				// The expected message embeds DataTypeFullName, so a change to that property or to
				// the message wording breaks this check.
				FrameworkUnitTestAssertion.Assert(exception.Message.Contains("The data type with the name " + dataStructure.DataTypeFullName + " exists already"), "Should have an error about existing another data structure with the same name");
			}

			// The enum is deleted first, so the following lookup finds a structure only if the
			// simple one was stored after all.
			enumDataType.Delete();
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
		}

		/// <summary>
		/// Checks that two members with the same field name, here "text1" with two different field
		/// types, are stored but marked invalid instead of being rejected with an exception.
		/// </summary>
		public void TestSimpleDataStructureDuplicateMembers()
		{
			// Uses the same type name as the first test, which is why each test clears this name
			// at both start and end.
			string dataTypeName = "TmpTest_SimpleData";
			SimpleDataStructure dataStructureToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as SimpleDataStructure;
			if (dataStructureToRemove != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataTypeName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
			}
			SimpleDataStructure dataStructure = new SimpleDataStructure();
			dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			dataStructure.IsAddMode = true;
			dataStructure.DataTypeName = dataTypeName;
			dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			dataStructure.Properties = new DefinedMemberEditor[]
			{
				new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.String},
				new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.Number}
			};
			// Unlike the name clash above, a duplicate member does not make Store throw; the
			// problem is recorded in State and in the validation issues.
			dataStructure.Store();
			FrameworkUnitTestAssertion.Assert(dataStructure.State == AbstractDataType.INVALID, "Data Structure should have Invalid State");
			// Matches on a substring of the issue reason, so any issue whose reason contains
			// "duplicated field name" passes.
			FrameworkUnitTestAssertion.Assert(dataStructure.GetValidationIssues().Any(vi => vi.Reason.Contains("duplicated field name")), "Should have an error about duplicated field name");
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
		}

		/// <summary>
		/// Checks that a type name past the allowed length is stored with an invalid state and a
		/// length issue rather than an exception.
		/// </summary>
		public void TestSimpleDataStructureWithTooLongTypeName()
		{
			// The name only needs to be long enough to trip the length check; its characters carry
			// no meaning.
			string dataTypeName = "TmpTest_TooLongDataStructureNameIsSpecifiedJhgWRTXFhrRxyjAHGaWXbSfSIuexYRpUVBKvhowdhbzAbzVnwTYMRCMQnIXlRqlFXYfOLBgnRifXvfvIYjZdqgnNGLvPgHQLKIuGcbeTSKVpvfxYfBrMDqBasewokTCLktZQrDzApYMNrfTedSoodFjhdgdtiiDrxtefXsDkzNIZolvDxnCBuWavcJTIzfXstwsPPaeK";
			SimpleDataStructure dataStructureToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as SimpleDataStructure;
			if (dataStructureToRemove != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			// The table name is still computed from the long name so that any table created under
			// it is dropped at the start and end.
			string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataTypeName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
			}
			SimpleDataStructure dataStructure = new SimpleDataStructure();
			dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			dataStructure.IsAddMode = true;
			dataStructure.DataTypeName = dataTypeName;
			dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			dataStructure.Properties = new DefinedMemberEditor[]
			{
				new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.String},
				new DefinedMemberEditor() {RelationshipName = "number1", FieldType = DefinedFieldType.Number}
			};
			dataStructure.Store();
			FrameworkUnitTestAssertion.Assert(dataStructure.State == AbstractDataType.INVALID, "Data Structure should have Invalid State");
			// Passes if any validation issue reason contains "Type name is too long", whatever
			// other issues are reported.
			FrameworkUnitTestAssertion.Assert(dataStructure.GetValidationIssues().Any(vi => vi.Reason.Contains("Type name is too long")), "Should have had message that type name is too long");
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
		}

		/// <summary>
		/// Checks that a structure with a List member, next to text and number members, can be
		/// added and read back with all three properties.
		/// </summary>
		public void TestSimpleDataStructureWithMemberIsListOfSimpleData()
		{
			string dataTypeName = "TmpTest_SimpleData";
			SimpleDataStructure dataStructureToRemove = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as SimpleDataStructure;
			if (dataStructureToRemove != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
			string tableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataTypeName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);
			}
			SimpleDataStructure dataStructure = new SimpleDataStructure();
			dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			dataStructure.IsAddMode = true;
			dataStructure.DataTypeName = dataTypeName;
			dataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			dataStructure.Properties = new DefinedMemberEditor[]
			{
				new DefinedMemberEditor() {RelationshipName = "text1", FieldType = DefinedFieldType.String},
				new DefinedMemberEditor() {RelationshipName = "number1", FieldType = DefinedFieldType.Number},
				new DefinedMemberEditor() {RelationshipName = "list1", FieldType = DefinedFieldType.List}
			};
			DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dataStructure);
			SimpleDataStructure savedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as SimpleDataStructure;
			FrameworkUnitTestAssertion.AssertNotNull(savedDataStructure, "The data structure is not found");
			FrameworkUnitTestAssertion.Assert(savedDataStructure.DataTypeName == dataTypeName, "The data structure has a wrong name");
			FrameworkUnitTestAssertion.Assert(savedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
			// Three properties are expected, one per editor above, so the list member must survive
			// the save.
			FrameworkUnitTestAssertion.Assert(savedDataStructure.Properties.Length == 3, "The data structure has a wrong number of properties");
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			}
			// Cleanup drops the table named by TableNameOverride on the saved copy, which was read
			// before the structure was removed and so is still available here; unlike the other
			// tests, the two computed table names are not dropped at the end.
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), savedDataStructure.TableNameOverride))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), savedDataStructure.TableNameOverride);
		}
	}
}
