/*
 * Checks that folder data structures can be created through the data structure service, read back,
 * inspected and then removed along with their database tables. Each test first clears anything
 * left under its fixed name in TEST_NAMESPACE: the registered structure and up to two tables, one
 * named from the type name alone and one from namespace plus name. The tests then cover a folder
 * entity whose nullable number member must become a nullable Int32 property on the generated type,
 * a plain folder extension with two members, a name clash with an enum data type, and duplicate
 * member names. All tests share the service, the database at the configured connection string and
 * this class's namespace and folder constants, so leftovers from one run or test can affect the
 * next.
 */
using System;
using System.Linq;
using System.Reflection;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.Storage;
using TorveNor.ServiceLayer.Services.DataStructure;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow.Mapping;
using System.IO.Compression;
using Decisions.Enterprise.Common.DesignToRuntimeStorage.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
	public partial class DataStructureTests : IUnitTest
	{
		/// <summary>
		/// Adds a folder entity with a single nullable number member, then checks through
		/// reflection that the generated runtime type exposes it as a nullable Int32 property.
		/// </summary>
		public void TestFolderEntityWithNullableMembers()
		{
			// This fixed name is used for the registered structure and for both table names
			// derived from it, so every cleanup step below targets the same objects.
			string entityWithNullableMemberName = "TmpTest_FolderEntity";

			// We should delete the data structure if exists
			FolderEntityDataStructure entityWithNullableMemberDStruct = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, entityWithNullableMemberName) as FolderEntityDataStructure;
			// The lookup casts with "as", so a structure under this name that is not a folder
			// entity reads as null here and is not removed by this step.
			if (entityWithNullableMemberDStruct != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, entityWithNullableMemberName);
			// The table name derived from the type name alone is checked separately from the
			// namespace-qualified name, because either table may exist from an earlier run.
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(entityWithNullableMemberName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(entityWithNullableMemberName));
			// This name depends on both namespace and name; it is kept in a local so the finally
			// block can drop the same table.
			string entityWithNullableMemberTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, entityWithNullableMemberName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), entityWithNullableMemberTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), entityWithNullableMemberTableName);
			}

			// if not exist then we should create new one
			FolderEntityDataStructure entityWithNullableMember = new FolderEntityDataStructure
			{
				EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
				IsAddMode = true,
				DataTypeName = entityWithNullableMemberName,
				DataTypeNameSpace = TEST_NAMESPACE,
				Properties = new[]
				{
					new DefinedMemberEditor()
					{
						// The member name here must match the one in the Advanced block and the
						// property name looked up through reflection below; AllowNull on the
						// Advanced block is what should make the property nullable.
						RelationshipName = "number1",
						FieldType = DefinedFieldType.NUMBER,
						Advanced = new DefinedDataTypeDataMember()
						{
							RelationshipName = "number1",
							AllowNull = true,
							RelatedToDataType = typeof(int).FullName
						}
					},
				}
			};
			// The try/finally makes the removal steps run even when an assertion or the add call
			// throws, so a failed run does not leave this name taken.
			try
			{
				// Adding goes through the service with the current user context; the structure is
				// then fetched again by namespace and name, so the checks run against what the
				// service returns rather than the object built above.
				DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), entityWithNullableMember);

				FolderEntityDataStructure entityWithNullableMemberRetrieved = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, entityWithNullableMemberName) as FolderEntityDataStructure;

				FrameworkUnitTestAssertion.AssertNotNull(entityWithNullableMemberRetrieved, "The data structure is not found");
				FrameworkUnitTestAssertion.Assert(entityWithNullableMemberRetrieved.DataTypeName == entityWithNullableMemberName, "The data structure has a wrong name");
				FrameworkUnitTestAssertion.Assert(entityWithNullableMemberRetrieved.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
				// The retrieved structure must keep the same member count as the one sent in,
				// which is one here.
				FrameworkUnitTestAssertion.Assert(entityWithNullableMemberRetrieved.Properties.Length == entityWithNullableMember.Properties.Length, "The data structure has a wrong number of properties");

				// The runtime type is found by the full name reported by the retrieved structure;
				// the assertion after this stops the test before reflection if the type cannot be
				// found.
				Type entityWithNullableMemberType = TypeUtilities.FindTypeByFullName(entityWithNullableMemberRetrieved.DataTypeFullName, true);
				FrameworkUnitTestAssertion.Assert(entityWithNullableMemberType != null, "The data type is not available");

				PropertyInfo propInfoOfNullableMember = entityWithNullableMemberType.GetProperty("number1");
				FrameworkUnitTestAssertion.AssertNotNull(propInfoOfNullableMember, "The data type does not have a property 'number1'");
				// The property's inner type must be Int32 and, on the next line, the property type
				// itself must be nullable; together they require an int? property and reject a
				// plain int.
				FrameworkUnitTestAssertion.Assert(propInfoOfNullableMember.PropertyType.GetInnerType() == typeof(int), "The property inner type is not Int32");
				FrameworkUnitTestAssertion.Assert(propInfoOfNullableMember.PropertyType.IsNullable(), "The property type is not nullable");
			}
			finally
			{
				// The structure is removed only if the service still finds it, so the cleanup also
				// works when the add never succeeded.
				if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, entityWithNullableMemberName) != null)
					DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, entityWithNullableMemberName);
				if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(entityWithNullableMemberName)))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(entityWithNullableMemberName));
				if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), entityWithNullableMemberTableName))
					DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), entityWithNullableMemberTableName);
			}
		}

		/// <summary>
		/// Creates a folder extension with one text and one number member and checks that it reads
		/// back with the same name, namespace and two properties.
		/// </summary>
		public void TestFolderExtensionDataStructurePass()
		{
			// This name is also used by TestFolderExtensionDataStructureDuplicateMembers, so the
			// clearing steps below matter when the two tests run one after the other.
			string extensionName = "TmpTest_FolderExtension";

			// We should delete the data structure if exists
			FolderExtensionDataStructure extensionDStruct = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName) as FolderExtensionDataStructure; 
			// Only a structure that casts to a folder extension is removed at this point; another
			// kind under the same name is left in place.
			if (extensionDStruct != null)
			{
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName);
			}
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName));
			string extensionTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, extensionName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName);
			}

			// if not exist then we should create new one
			
			FolderExtensionDataStructure newExtension = new FolderExtensionDataStructure();

			// IsAddMode is set together with the folder, name and namespace before the add, as in
			// the other tests here.
			newExtension.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			newExtension.IsAddMode = true;
			newExtension.DataTypeName = extensionName;
			newExtension.DataTypeNameSpace = TEST_NAMESPACE;
			newExtension.Properties = new[]
			{
				new DefinedMemberEditor()
				{
					RelationshipName = "text1",
					FieldType = DefinedFieldType.TEXT
				},
				new DefinedMemberEditor()
				{
					RelationshipName = "number1",
					FieldType = DefinedFieldType.NUMBER

				},
			};

			// No try/finally wraps this test, so a failing assertion skips the removal steps at
			// the end and leaves the structure and its table behind for the next run's clearing
			// steps.
			DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), newExtension);

			FolderExtensionDataStructure retrievedExtension = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName) as FolderExtensionDataStructure;

			// First thing is that the DataStructure should be retrieved
			FrameworkUnitTestAssertion.AssertNotNull(retrievedExtension, "The data structure is not found");
			FrameworkUnitTestAssertion.Assert(retrievedExtension.DataTypeName == extensionName, "The data structure has a wrong name");
			FrameworkUnitTestAssertion.Assert(retrievedExtension.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
			// Two is the number of members defined above: text1 and number1.
			FrameworkUnitTestAssertion.Assert(retrievedExtension.Properties.Length == 2, "The data structure has a wrong number of properties");

			// Now let's delete it
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName);
			// The table dropped here is the one the retrieved structure names in
			// TableNameOverride, not the two names computed at the start of the test.
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), retrievedExtension.TableNameOverride))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), retrievedExtension.TableNameOverride);
		}

		/// <summary>
		/// Stores an enum data type under a name, then expects storing a folder extension with the
		/// same name and namespace to fail with a business rule error.
		/// </summary>
		public void TestFolderExtensionDataStructureDuplicateNameAndNamespace()
		{
			// The name differs from the other extension tests so that the enum stored here cannot
			// clash with their structures.
			string extensionName = "TmpTest_DupFolderExtension";

			// We should delete the data structure if exists
			FolderExtensionDataStructure extensionDStruct = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName) as FolderExtensionDataStructure;
			if (extensionDStruct != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName));
			string extensionTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, extensionName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName);
			}

			// We need an enum data structure with the same name and namespace
			EnumDataType enumDStruct = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName) as EnumDataType;
			if (enumDStruct != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName);
			// Three named values are given; the values matter only in that the enum must be stored
			// successfully to take up the name.
			enumDStruct = new EnumDataType();
			enumDStruct.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			enumDStruct.DataTypeName = extensionName;
			enumDStruct.DataTypeNameSpace = TEST_NAMESPACE;
			enumDStruct.Values = new EnumValue[]
			{
				new EnumValue() {ValueName = "value1"},
				new EnumValue() {ValueName = "value2"},
				new EnumValue() {ValueName = "value3"}
			};
			// The enum is saved through its own Store method rather than through the service's add
			// call.
			enumDStruct.Store();

			// Now let's try to create the folder extension with the same name
			FolderExtensionDataStructure newExtension = new FolderExtensionDataStructure();

			newExtension.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			newExtension.IsAddMode = true;
			newExtension.DataTypeName = extensionName;
			newExtension.DataTypeNameSpace = TEST_NAMESPACE;
			newExtension.Properties = new[]
			{
				new DefinedMemberEditor()
				{
					RelationshipName = "text2",
					FieldType = DefinedFieldType.TEXT
				},
				new DefinedMemberEditor()
				{
					RelationshipName = "number2",
					FieldType = DefinedFieldType.NUMBER
				}
			};

			try
			{
				// Storing the extension directly is expected to throw; if Store returns normally,
				// AssertAlways reports the failure.
				newExtension.Store();

				FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
			}
			catch (Exception ex)
			{
				FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
				// The expected message includes the extension's full data type name, so the check
				// depends on both the namespace and the name set above.
				FrameworkUnitTestAssertion.Assert(ex.Message.Contains("The data type with the name " + newExtension.DataTypeFullName + " exists already"), "Should have an error about existing another data structure with the same name");
			}

			// cleanup
			enumDStruct.Delete();

			// The enum is deleted just before this, so this lookup removes any structure still
			// registered under the name, whatever its kind, along with both possible tables.
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName));
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName);
			}
		}

		/// <summary>
		/// Builds a folder extension in which two members share the name text1 and checks that
		/// Store marks it invalid with a duplicated-field-name issue instead of throwing.
		/// </summary>
		public void TestFolderExtensionDataStructureDuplicateMembers()
		{
			string extensionName = "TmpTest_FolderExtension";

			// The clearing steps match the other extension tests, since this name is shared with
			// TestFolderExtensionDataStructurePass.
			FolderExtensionDataStructure extensionDStruct = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName) as FolderExtensionDataStructure;
			if (extensionDStruct != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName));
			string extensionTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, extensionName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName);
			}

			// Now let's try to create the folder extension with duplicated members
			FolderExtensionDataStructure newExtension = new FolderExtensionDataStructure();

			newExtension.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			newExtension.IsAddMode = true;
			newExtension.DataTypeName = extensionName;
			newExtension.DataTypeNameSpace = TEST_NAMESPACE;
			// The two members differ in field type but share the name text1, so the test shows
			// that the duplicate check compares names alone.
			newExtension.Properties = new DefinedMemberEditor[]
			{
				new DefinedMemberEditor()
				{
					RelationshipName = "text1",
					FieldType = DefinedFieldType.TEXT
				},
				new DefinedMemberEditor()
				{
					RelationshipName = "text1",
					FieldType = DefinedFieldType.NUMBER
				}
			};

			// No exception is expected here; the outcome is read from the structure's State and
			// validation issues afterward.
			newExtension.Store();

			// INVALID is the state Store must set when validation finds the clash.
			FrameworkUnitTestAssertion.Assert(newExtension.State == AbstractDataType.INVALID, "Data Structure should have Invalid State");
			// Any single issue whose reason contains the phrase is enough; other issues in the
			// list do not affect this check.
			FrameworkUnitTestAssertion.Assert(newExtension.GetValidationIssues().Any(vi => vi.Reason.Contains("duplicated field name")), "Should have an error about duplicated field name");

			// The structure may have been stored even though it is invalid, so the lookup and both
			// table checks still run before the test ends.
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, extensionName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(extensionName));
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), extensionTableName);
			}
		}
	}
}
