/*
 * Integration tests for the data structure service. Each test finds a structure by TEST_NAMESPACE
 * and a fixed name in the current user context, and most of them first remove any leftover
 * structure and its database tables. A test then adds a new definition, reads it back and checks
 * the generated CLR type through reflection. The import test only reads a structure that already
 * exists. The cleanup before each add, repeated in a finally block, means a failed earlier run
 * does not leave state that the next run trips over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.CodeGeneration;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
	public partial class DataStructureTests : IUnitTest
	{
		/// <summary>
		/// Creates nothing: the structure "UnitTestsSimpleData" must already exist in
		/// TEST_NAMESPACE. The dictionary maps each expected property name to the exact CLR type
		/// its generated property must have.
		/// </summary>
		public void TestSimpleDataStructureIsImported()
		{
			String UNITTEST_DATASTRUCT = "UnitTestsSimpleData";
			var expProps = new Dictionary<String, Type>();
			expProps.Add("text1", typeof(String));
			expProps.Add("number1", typeof(Int32));
			expProps.Add("date1", typeof(DateTime));
			expProps.Add("logical1", typeof(Boolean));

			SimpleDataStructure entity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, UNITTEST_DATASTRUCT) as SimpleDataStructure;
			FrameworkUnitTestAssertion.AssertNotNull(entity, "The data structure is not found");
			FrameworkUnitTestAssertion.Assert(entity.DataTypeName == UNITTEST_DATASTRUCT, "The data structure has a wrong name");
			FrameworkUnitTestAssertion.Assert(entity.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
			// The count is checked against the structure definition, while the loop below checks
			// only that each expected name exists on the generated type. Extra reflected
			// properties would pass the loop, but not this count of four.
			FrameworkUnitTestAssertion.Assert(entity.Properties.Length == 4, "The data structure has a wrong number of properties");

			// Resolves the runtime type built for the structure from its full name, so its
			// properties can be checked by reflection instead of through the definition.
			Type type = TypeUtilities.FindTypeByFullName(entity.DataTypeFullName, true);
			FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");

			PropertyInfo[] onfeProps = type.GetProperties();
			foreach(var expProp in expProps)
			{
				// Matches by exact, case-sensitive name; FirstOrDefault returns null for a missing
				// name, and the AssertNotNull below reports that.
				PropertyInfo prop = onfeProps.FirstOrDefault(p => p.Name == expProp.Key);
				FrameworkUnitTestAssertion.AssertNotNull(prop, "The data type does not have an expected property '{0}'", expProp.Key);
				// Requires exact type equality, so a property generated as int? would fail here
				// against typeof(Int32).
				FrameworkUnitTestAssertion.Assert(prop.PropertyType == expProp.Value, "The data type has a property '{0}' with a wrong type", expProp.Key);
			}
		}

		/// <summary>
		/// Adds a structure with one Int32 member marked AllowNull and checks that the generated
		/// property is nullable with Int32 as its inner type.
		/// </summary>
		public void TestSimpleDataStructureWithNullableMembers()
		{
			String TMPTEST_SIMPLEDATA = "TmpTest_SimpleData";
			// Removes a stored structure with this name left by an earlier run before the add
			// below.
			SimpleDataStructure entity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) as SimpleDataStructure;
			if (entity != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
			// Two table names are cleaned. One is derived from the bare type name through
			// ORMEntityAttribute, and the other from namespace plus name through
			// DefinedDataStructure.
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA));

			// Kept in a local so the finally block deletes the same table name that was cleaned
			// here.
			String ds = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ds)) {
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ds);
			}

			var toAdd = new SimpleDataStructure
			{
				EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
				IsAddMode = true,
				DataTypeName = TMPTEST_SIMPLEDATA,
				DataTypeNameSpace = TEST_NAMESPACE,
				Properties = new[] {
					new DefinedMemberEditor {
						// RelationshipName appears on both the editor and its Advanced definition.
						// RelatedToDataType takes a type's full name string, here
						// typeof(int).FullName.
						RelationshipName = "number1",
						FieldType = DefinedFieldType.RelatedType,
						Advanced = new DefinedDataTypeDataMember {
							RelationshipName = "number1",
							AllowNull = true,
							RelatedToDataType = typeof(int).FullName
						}
					}
				}
			};

			// The finally block runs the removal whether the add or any assertion throws.
			try
			{
				DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), toAdd);
				SimpleDataStructure newEntity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) as SimpleDataStructure;
				FrameworkUnitTestAssertion.AssertNotNull(newEntity, "The data structure is not found");
				FrameworkUnitTestAssertion.Assert(newEntity.DataTypeName == TMPTEST_SIMPLEDATA, "The data structure has a wrong name");
				FrameworkUnitTestAssertion.Assert(newEntity.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
				// Compared with the submitted definition, so adding members to toAdd needs no
				// change here; with one member the expected count is 1.
				FrameworkUnitTestAssertion.Assert(newEntity.Properties.Length == toAdd.Properties.Length, "The data structure has a wrong number of properties");

				Type type = TypeUtilities.FindTypeByFullName(newEntity.DataTypeFullName, true);
				FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");
				var prop = type.GetProperty("number1");
				FrameworkUnitTestAssertion.AssertNotNull(prop, "The data type does not have a property 'number1'");
				// Together with the next check, this requires the property to unwrap to Int32 and
				// to report as nullable.
				FrameworkUnitTestAssertion.Assert(prop.PropertyType.GetInnerType() == typeof(int), "The property inner type is not Int32");
				FrameworkUnitTestAssertion.Assert(prop.PropertyType.IsNullable(), "The property type is not nullable");
			}
			finally
			{
				// Re-queries instead of reusing entity, because the add above may have stored the
				// structure before an assertion failed.
				if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) != null)
					DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);

				if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ds))
					DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ds);
			}
		}

		/// <summary>
		/// A member carrying the custom attribute "badattribute" must make AddDataStructure throw
		/// BusinessRuleException. The structure must still be stored, with State INVALID.
		/// </summary>
		public void InvalidCodeBucketStructureTest()
		{
			String TMPTEST_SIMPLEDATA = "TmpTest_InvalidBadSimpleData";
			SimpleDataStructure entity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) as SimpleDataStructure;
			if (entity != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA));

			String ds = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ds)) {
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ds);
			}

			var toAdd = new SimpleDataStructure
			{
				EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
				IsAddMode = true,
				DataTypeName = TMPTEST_SIMPLEDATA,
				DataTypeNameSpace = TEST_NAMESPACE,
				Properties = new[] {
					new DefinedMemberEditor {
						RelationshipName = "number1",
						FieldType = DefinedFieldType.RelatedType,
						Advanced = new DefinedDataTypeDataMember {
							RelationshipName = "number1",
							AllowNull = true,
							RelatedToDataType = typeof(int).FullName,
							CustomAttributes = new CustomAttributeDefinition[] { new CustomAttributeDefinition("badattribute") }
						}
					}
				}
			};

			try
			{
				// The inner try is needed because the add is expected to throw. If
				// AddDataStructure returns normally and AssertAlways throws, that exception
				// reaches the same catch and is judged by the type check there.
				try
				{
					DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), toAdd);
					FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
				}
				catch (Exception ex)
				{
					// Any exception type other than BusinessRuleException fails this assertion, so
					// an unrelated error during the add is not counted as success.
					FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException , "Should have been BusinessRuleException");
				}

				// Typed as AbstractDataType without a cast, since only existence and State are
				// checked and an invalid entry need not come back as SimpleDataStructure.
				AbstractDataType newEntity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
				FrameworkUnitTestAssertion.AssertNotNull(newEntity, "DataType should be stored. But is not");
				FrameworkUnitTestAssertion.Assert(newEntity.State == AbstractDataType.INVALID, "State should be INVALID. Its stored as {0}",newEntity.State);

				// Runs another test of this class while the invalid structure is still stored,
				// before the finally removes it.
				TestSimpleDataStructurePass();
			}
			finally
			{
				// Cleans the structure and both table names, the same way as the setup at the top
				// of this method.
				if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) != null)
					DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
				if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA)))
					DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA));

				if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ds))
					DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ds);
			}
		}

		/// <summary>
		/// Same as the nullable test, with IsList set on the member.
		/// </summary>
		public void TestSimpleDataStructureWithNullableListMembers()
		{
			String TMPTEST_SIMPLEDATA = "TmpTest_NullableListSimpleData";
			SimpleDataStructure entity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) as SimpleDataStructure;
			if (entity != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA));

			String ds = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ds)) {
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ds);
			}

			var toAdd = new SimpleDataStructure
			{
				EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
				IsAddMode = true,
				DataTypeName = TMPTEST_SIMPLEDATA,
				DataTypeNameSpace = TEST_NAMESPACE,
				Properties = new[] {
					new DefinedMemberEditor {
						// The only difference from the nullable member definition is IsList =
						// true.
						RelationshipName = "number1",
						FieldType = DefinedFieldType.RelatedType,
						Advanced = new DefinedDataTypeDataMember {
							RelationshipName = "number1",
							AllowNull = true,
							RelatedToDataType = typeof(int).FullName,
							IsList = true
						}
					}
				}
			};

			try
			{
				DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), toAdd);
				SimpleDataStructure newEntity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) as SimpleDataStructure;
				FrameworkUnitTestAssertion.AssertNotNull(newEntity, "The data structure is not found");
				FrameworkUnitTestAssertion.Assert(newEntity.DataTypeName == TMPTEST_SIMPLEDATA, "The data structure has a wrong name");
				FrameworkUnitTestAssertion.Assert(newEntity.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
				FrameworkUnitTestAssertion.Assert(newEntity.Properties.Length == toAdd.Properties.Length, "The data structure has a wrong number of properties");

				Type type = TypeUtilities.FindTypeByFullName(newEntity.DataTypeFullName, true);
				FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");
				var prop = type.GetProperty("number1");
				FrameworkUnitTestAssertion.AssertNotNull(prop, "The data type does not have a property 'number1'");
				// Only the inner type is asserted for the list member; unlike the nullable test,
				// no IsNullable check is made on the property type.
				FrameworkUnitTestAssertion.Assert(prop.PropertyType.GetInnerType() == typeof(int), "The property inner type is not Int32");
			}
			finally
			{
				if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) != null)
					DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
				if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA)))
					DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(TMPTEST_SIMPLEDATA));

				if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ds))
					DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ds);
			}
		}

		/// <summary>
		/// Adds a SimpleFlowStructure with two members and checks its stored name, namespace and
		/// member count. No database tables are cleaned and the generated type is not inspected.
		/// </summary>
		public void TestSimpleFlowStructurePass()
		{
			String TMPTEST_SIMPLEDATA = "TmpTest_SimpleFlowData";
			// The cast is to SimpleFlowStructure. A structure stored under this name as another
			// kind yields null and is not removed here.
			SimpleFlowStructure entity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) as SimpleFlowStructure;
			if (entity != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);

			var toAdd = new SimpleFlowStructure
			{
				EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID,
				IsAddMode = true,
				DataTypeName = TMPTEST_SIMPLEDATA,
				DataTypeNameSpace = TEST_NAMESPACE,
				Properties = new[] {
					new DefinedMemberEditor {
						// Neither member has an Advanced definition: one plain String field and
						// one RelatedType field with no related type named.
						RelationshipName = "text1",
						FieldType = DefinedFieldType.String
					},
					new DefinedMemberEditor {
						RelationshipName = "number1",
						FieldType = DefinedFieldType.RelatedType
					}
				}
			};

			// There is no try/finally, so the removal at the end runs only if the add and every
			// assertion complete. A leftover is removed by the lookup at the start of the next
			// run.
			DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), toAdd);
			SimpleFlowStructure newEntity = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) as SimpleFlowStructure;
			FrameworkUnitTestAssertion.AssertNotNull(newEntity, "The data structure is not found");
			FrameworkUnitTestAssertion.Assert(newEntity.DataTypeName == TMPTEST_SIMPLEDATA, "The data structure has a wrong name");
			FrameworkUnitTestAssertion.Assert(newEntity.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
			// Two is the number of members in toAdd above, so the two must be changed together.
			FrameworkUnitTestAssertion.Assert(newEntity.Properties.Length == 2, "The data structure has a wrong number of properties");

			// Removal is guarded by a fresh lookup, as in the finally blocks of the other tests.
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, TMPTEST_SIMPLEDATA);
		}
	}
}
