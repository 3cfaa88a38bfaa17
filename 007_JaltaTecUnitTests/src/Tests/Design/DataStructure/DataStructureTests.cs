/*
 * Exercises the data-structure design layer against the live services and database: defining user
 * data types, storing them, resolving their generated runtime types, and checking type-name and
 * uniqueness rules. Most tests follow one order: look up and remove any leftover structure with
 * the same namespace and name, drop its tables, build a DefinedDataStructure or EnumDataType,
 * store it, read it back and assert, then remove it and drop the tables again. The tests share no
 * fields, only the constants below and the persistent store. Because of this, the cleanup at the
 * start of each test clears what an earlier run left behind if it stopped before its own cleanup.
 * Reflection on generated properties such as ID and Amounts links a stored definition to the
 * runtime objects saved and fetched through DynamicORM.
 */
using System;
using System.Linq;
using System.Reflection;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Form;
using TorveNor.Design.Properties;
using TorveNor.Design.ProjectStructures;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Actions.ContextData;
using TorveNor.ServiceLayer.Actions.ContextData.ConverterActions;
using TorveNor.ServiceLayer.Actions.ContextData.Enumerables;
using TorveNor.ServiceLayer.Actions.ContextData.Flow;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// Each test is a public parameterless method. Only Setup carries the setup attribute, and each
    /// test does its own cleanup inline.
    /// </summary>
    public class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Folder assigned through EntityFolderID to every structure these tests create, so they
        /// are all filed in one place.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = @"865d90f6-59e3-11e4-8d5b-002713cdf0f6";
        /// <summary>
        /// Namespace shared by every structure created here. It is combined with each data type
        /// name to form the full name and the per-structure table name.
        /// </summary>
        public const string TEST_NAMESPACE = "UnitTests.DataStructuresTesting";
        /// <summary>
        /// Prefix for temporary data type names. Deriving the names from it keeps the lookup,
        /// creation and cleanup of each test on the same name.
        /// </summary>
        private const string TEST_DATATYPE_PREFIX_NAME = "TmpTest_";

		/// <summary>
		/// Empty on purpose; each test sets up and tears down its own data.
		/// </summary>
		[UnitTestSetupMethod]
		public void Setup()
		{
		}

		/// <summary>
		/// IsSimpleType takes a full type name string, not a Type, so every check passes
		/// typeof(...).FullName, e.g. "System.Int32".
		/// </summary>
		public void TestIsSimpleType()
		{
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(bool).FullName), "Boolean is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(byte).FullName), "Byte is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(char).FullName), "Char is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(DateTime).FullName), "DateTime is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(double).FullName), "Double is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(Guid).FullName), "Guid is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(Int16).FullName), "Int 16 is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(Int32).FullName), "Int 32 is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(Int64).FullName), "Int 64 is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(SByte).FullName), "SByte is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(float).FullName), "DateTime is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(string).FullName), "String is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(TimeSpan).FullName), "TimeSpan is not being considered as a Simple Type");
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(UInt64).FullName), "UInt64 is not being considered as a Simple Type");
			// An enum type is expected to count as simple, just like the primitive and struct
			// types above.
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(UnitTestBehavior).FullName), "Enum is not being considered as a Simple Type");

			//invalid cases
			FrameworkUnitTestAssertion.Assert(DefinedDataStructure.IsSimpleType(typeof(Account).FullName) == false, "Account is being considered as a Simple Type");			
		}
		
		/// <summary>
		/// Stores a list of decimals with binary serialization turned on, then turns it off on the
		/// saved definition and fetches the same row again. The values must still read back after
		/// the serialization setting changes on a structure that already holds data.
		/// </summary>
		public void TestBinaryToDataPairConverterConversion()
		{
			// The literal starts with the same text as TEST_DATATYPE_PREFIX_NAME but is written
			// out in full.
			string dataTypeName = "TmpTest_DDToConvert";

			// The cast gives null if a structure with this name exists but is not a
			// DefinedDataStructure. In that case it is not removed here.
			DefinedDataStructure dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
			if (dataType != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			
			// Two tables can exist for a name: one named by ORMEntityAttribute from the bare type
			// name, and one named by GetTableNameForDefinedDataStructure from namespace and name.
			// Both are dropped so AddDataStructure starts without stale tables.
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),  ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

			// delete data type table if it exists
			string dataTableTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE	, dataTypeName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName);
			}

			DefinedDataStructure newDataStructure = new DefinedDataStructure();
			newDataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			// Marks the definition as new, so AddDataStructure creates it rather than editing an
			// existing one.
			newDataStructure.IsAddMode = true;
			newDataStructure.DataTypeName = dataTypeName;
			newDataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			newDataStructure.StorageOption = StorageOption.Standard;

			DefinedDataTypeDataMember member = new DefinedDataTypeDataMember();
			// The member type is given as a full .NET name ("System.Decimal"), not a keyword
			// alias.
			member.RelatedToDataType = typeof(decimal).FullName;
			member.RelationshipName = "Amounts";
			member.UseBinarySerializerForNonORM = true;
            member.IsList = true;

			newDataStructure.Properties = new[] { new DefinedMemberEditor(member) };

			DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), newDataStructure);

			// let's verify everything is set
			DefinedDataStructure savedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
			FrameworkUnitTestAssertion.AssertNotNull(savedDataStructure, "The data structure is not found");
			FrameworkUnitTestAssertion.Assert(savedDataStructure.DataTypeName == dataTypeName, "The data structure has a wrong name");
			FrameworkUnitTestAssertion.Assert(savedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");

			// let's create it and save
			Type dataStructureType = TypeUtilities.FindTypeByFullName(newDataStructure.DataTypeFullName, true);
			// Checks that adding the definition produced a runtime type that can be found by its
			// full name.
			FrameworkUnitTestAssertion.AssertNotNull(dataStructureType, "The data structure Type is not found");

			// The generated type needs a public parameterless constructor for
			// Activator.CreateInstance.
			object dataStructureInstance = Activator.CreateInstance(dataStructureType);
			string id = Guid.NewGuid().ToString();
			PropertyInfo propertyId = dataStructureInstance.GetType().GetProperty("ID", BindingFlags.Instance | BindingFlags.Public);
			propertyId.SetValue(dataStructureInstance, id);

			// Two values. They are cast from double literals, so they become 10.1m and 22.9m.
			decimal[] amounts = new[] { (decimal)10.10, (decimal)22.90 };
			PropertyInfo propertyAmounts = dataStructureInstance.GetType().GetProperty("Amounts", BindingFlags.Instance | BindingFlags.Public);
			propertyAmounts.SetValue(dataStructureInstance, amounts);

			// saving
			DynamicORM orm = new DynamicORM();
			orm.Store(dataStructureInstance as IORMEntity);

			// now let's swap serialization technique in UI and test changing at this point
			DefinedDataStructure savedDataStructure2Edit = DataStructureService.GetDataStructureByName(newDataStructure.DataTypeFullName) as DefinedDataStructure;
			// First throws if no member is named Amounts. Advanced settings are edited through the
			// member editor, not the data member itself.
			DefinedMemberEditor memberEditor = savedDataStructure2Edit.Properties.First(p => p.RelationshipName == "Amounts");
			memberEditor.Advanced.UseBinarySerializerForNonORM = false;
			// Replaces the whole Properties array. Any member not in this array would be dropped
			// from the saved definition.
			savedDataStructure2Edit.Properties = new[] { memberEditor };
			DataStructureService.Instance.SaveDataStructure(UserContextHolder.GetCurrent(), savedDataStructure2Edit);

			// fetch and verify
			Type dataStructureType2Check = TypeUtilities.FindTypeByFullName(newDataStructure.DataTypeFullName, true);
			object dataStructureInstanceFetched = orm.Fetch(dataStructureType2Check, id, false, false);

			PropertyInfo propertyAmountsFetched = dataStructureInstanceFetched.GetType().GetProperty("Amounts", BindingFlags.Instance | BindingFlags.Public);
			decimal[] amountsFetched = propertyAmountsFetched.GetValue(dataStructureInstanceFetched) as decimal[];

			// Checks the count and only the first element. For example, a fetch returning [10.1,
			// 22.9] passes.
			FrameworkUnitTestAssertion.Assert(amountsFetched.Length == 2, "The fetched amounts have incorrect value");
			FrameworkUnitTestAssertion.Assert(amountsFetched[0] == amounts[0], "The fetched amount value does not match");

			

			// Teardown removes the definition and drops its namespace-based table so the next run
			// starts clean.
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);

			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName);
		}

		/// <summary>
		/// Logs in, copies an existing structure under a new full name, and runs a synchronous flow
		/// with a Name input. The flow's Persons output must contain that name. The copy is deleted
		/// in the finally block whether or not the flow and assertion succeed.
		/// </summary>
		public void CopySimpleDataStructure()
        {
            // Fixed identifier of the flow that is run; the flow itself is defined outside this
            // test.
            string flowGuid = "c59b7ea8-730a-11e9-a39f-902b34bb47a3";

            
            SessionUserContext userContext = Utilities.Helpers.LoginAndGetSessionUserContext();

            DefinedDataStructure simpleDataStructureNew = null;
            // The GUID suffix makes the value unique per run, so Contains can only match what this
            // run produced.
            string nameValue = "Alex" + Guid.NewGuid().ToString();

            try{

                // If the named structure is not a SimpleDataStructure, the as-cast gives null and
                // the next line throws.
                SimpleDataStructure sds = DataStructureService.Instance.GetDataStructureByName(userContext, "UnitTests.UserDefinedTypesTesting.SimpleDataStructureForDataFlow") as SimpleDataStructure;
                // CreateCopy gets only the new full name; the other three arguments are passed as
                // null.
                simpleDataStructureNew = (DefinedDataStructure)sds.CreateCopy("UnitTests.UserDefinedTypesTesting.CopyDataStructure", null, null, null);
                // Runs the flow synchronously and reads its ResultData, with Name as the only
                // input pair.
                DataPair[] outputData = FlowEngine.StartSyncFlow(flowGuid,  new DataPair[]{ new DataPair("Name", nameValue)}).ResultData;

                // Single throws if the flow returns no output named Persons or more than one.
                DataPair dpPersons  = outputData.Single(p => p.Name == "Persons");

                // The direct cast throws if OutputValue is not a string array.
                string[] stringResult = (string[])dpPersons.OutputValue;
                FrameworkUnitTestAssertion.Assert(stringResult.Contains(nameValue), $"Flow output value should contain {nameValue} - The value of the CopyDataStructure");
            }
            finally{

                // Deletes the copied structure through DynamicORM. It runs in finally, so the copy
                // is removed even when the assertion or flow call fails.
                ORM<SimpleDataStructure> orm = new ORM<SimpleDataStructure>();
                ((DynamicORM)orm).Delete(simpleDataStructureNew);
            }

        } 
		
		/// <summary>
		/// The RelatedToDataType setter maps C# keyword aliases to full .NET names. For example,
		/// setting "int" reads back as "System.Int32", and "short" reads back as
		/// typeof(short).FullName.
		/// </summary>
		public void TestPrimitives()
		{
			DefinedDataTypeDataMember member = new DefinedDataTypeDataMember();
			member.RelatedToDataType = "string";
			FrameworkUnitTestAssertion.Assert(member.RelatedToDataType == typeof(string).FullName, "Should have changed to System.String");
			member.RelatedToDataType = "int";
			FrameworkUnitTestAssertion.Assert(member.RelatedToDataType == typeof(int).FullName, "Should have changed to System.Int32");
			member.RelatedToDataType = "short";
			FrameworkUnitTestAssertion.Assert(member.RelatedToDataType == typeof(short).FullName, "Should have changed to System.Int64");
			member.RelatedToDataType = "bool";
			FrameworkUnitTestAssertion.Assert(member.RelatedToDataType == typeof(bool).FullName, "Should have changed to System.Boolean");
		}
		
		/// <summary>
		/// Creates a definition with two members typed through FieldType rather than
		/// RelatedToDataType. It stores the definition, checks name, namespace and member count,
		/// then drops both possible tables.
		/// </summary>
		public void TestDefinedDataStructurePass()
        {
			string dataTypeName = TEST_DATATYPE_PREFIX_NAME + "DefinedData";
			
			DefinedDataStructure dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
			if (dataType != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),  ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

			// delete data type table if it exists
			string dataTableTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE	, dataTypeName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName);
			}

			DefinedDataStructure newDataStructure = new DefinedDataStructure();
			newDataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			newDataStructure.IsAddMode = true;
			newDataStructure.DataTypeName = dataTypeName;
			newDataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			
			// Members are described by name and DefinedFieldType only, without a RelatedToDataType
			// string.
			newDataStructure.Properties = new DefinedMemberEditor[]{
				new DefinedMemberEditor{ RelationshipName = "text1", FieldType = DefinedFieldType.String},
				new DefinedMemberEditor{ RelationshipName = "number1", FieldType = DefinedFieldType.Int}
			};
			
			DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), newDataStructure);

			// let's verify everything is set
			DefinedDataStructure savedDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
			FrameworkUnitTestAssertion.AssertNotNull(savedDataStructure, "The data structure is not found");
			FrameworkUnitTestAssertion.Assert(savedDataStructure.DataTypeName == dataTypeName, "The data structure has a wrong name");
			FrameworkUnitTestAssertion.Assert(savedDataStructure.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
			// Two members were given, so exactly two must come back after the save.
			FrameworkUnitTestAssertion.Assert(savedDataStructure.Properties.Length == 2, "The data structure has a wrong number of properties");
			
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),  ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
				
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName);
			
		}

		
		/// <summary>
		/// Stores an enum type and then a defined structure under the same namespace and name. The
		/// second Store must fail with a BusinessRuleException, so names stay unique across kinds
		/// of data types, not just within one kind.
		/// </summary>
		public void TestDefinedDataStructureDuplicateNameAndNamespace()
        {
			string dataTypeName = TEST_DATATYPE_PREFIX_NAME + "DupDefinedData";
			
			DefinedDataStructure dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
			if (dataType != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),  ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

			// delete data type table if it exists
			string dataTableTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE	, dataTypeName);
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName))
			{
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName);
			}
			
			// The same name is checked again as an EnumDataType. The first lookup's
			// DefinedDataStructure cast gives null for an enum left by an earlier run, so that
			// enum would otherwise stay in place.
			EnumDataType enumDataStructure = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as EnumDataType;
			if (enumDataStructure != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);

			// The enum is created through its own Store method rather than DataStructureService,
			// and it holds three named values.
			enumDataStructure = new EnumDataType();
			enumDataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			enumDataStructure.DataTypeName = dataTypeName;
			enumDataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			
			EnumValue[] values = new EnumValue[3];
			values[0] = new EnumValue {ValueName = "value1"};
			values[1] = new EnumValue {ValueName = "value2"};
			values[2] = new EnumValue {ValueName = "value3"};
			enumDataStructure.Values = values;
			enumDataStructure.Store();

			DefinedDataStructure newDataStructure = new DefinedDataStructure();
			newDataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			newDataStructure.IsAddMode = true;
			newDataStructure.DataTypeName = dataTypeName;
			newDataStructure.DataTypeNameSpace = TEST_NAMESPACE;
			
			newDataStructure.Properties = new DefinedMemberEditor[]{
				new DefinedMemberEditor{ RelationshipName = "text2", FieldType = DefinedFieldType.String},
				new DefinedMemberEditor{ RelationshipName = "number2", FieldType = DefinedFieldType.Int}
			};
			
			try{
				// This Store is expected to throw. AssertAlways runs only if it did not throw.
				newDataStructure.Store();
				
				FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
			}
			catch (Exception e){
				// The exception must be a BusinessRuleException, not just any failure from Store.
				FrameworkUnitTestAssertion.Assert(e is BusinessRuleException, "Should have been BusinessRuleException");
				// The message is matched by exact text, including the full name (namespace plus
				// name). Changing the wording of the service's error breaks this check.
				FrameworkUnitTestAssertion.Assert(e.Message.Contains("The data type with the name " + newDataStructure.DataTypeFullName +" exists already"), "Should have an error about existing another data structure with the same name");
			}
			
			// The enum is deleted before the name-based lookup, so that lookup only finds a
			// defined structure if one was stored anyway.
			enumDataStructure.Delete();
			
			if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);
			
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),  ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));
				
			if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName))
				DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataTableTableName);
			
		}
		
	}
}
