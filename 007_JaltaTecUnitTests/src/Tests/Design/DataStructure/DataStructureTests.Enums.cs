/*
 * Tests for the data structure service's handling of enum (value list) data types, run against a
 * live store. Each test first deletes any leftover structure with its fixed name in the test
 * namespace, builds an EnumDataType in memory and saves it. It then either checks the stored
 * result or expects a BusinessRuleException. It ends by deleting the structure again. The tests
 * share the names "TmpTest_Enum" and "TmpTest_DataType", so they rely on that start and end
 * cleanup rather than on unique names, and two of them must not run at the same time.
 */
using TorveNor.Data.ORMapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using TorveNor;
using TorveNor.Data;
using TorveNor.Data.ORMapper.Query;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.Design.ConfigurationStorage.Impl;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Workspaces;
using TorveNor.Design.ConfigurationStorage.Serialization;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Draggables;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.DataStructureDisplaySettings;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
	public partial class DataStructureTests : IUnitTest
	{
		/// <summary>
		/// Round trip: saves a three-value enum and checks that the service returns the same value
		/// names in the same order.
		/// </summary>
		public void TestEnumPass()
		{
			String filterName = "TmpTest_Enum";
			// The pre-clean step lets a rerun start fresh when an earlier run stopped before its
			// final removal.
			EnumDataType foundItem = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName) as EnumDataType;
			if(foundItem != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
			
			foundItem = new EnumDataType();
			// Folder, name and namespace together identify the record that the later lookups and
			// the final removal find.
			foundItem.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			foundItem.DataTypeName = filterName;
			foundItem.DataTypeNameSpace = DataStructureTests.TEST_NAMESPACE;
			foundItem.Values = new EnumValue[] {
				new EnumValue() { ValueName = "value1" },
				new EnumValue() { ValueName = "value2" },
				new EnumValue() { ValueName = "value3" }
			};
		    // The return value is ignored; the test reads the record back by namespace and name,
		    // so it checks what was stored rather than what was handed back.
		    DataStructureService.Instance.SaveAndGetEnumStructure(UserContextHolder.GetCurrent(), foundItem);
		    EnumDataType storedEnum = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName) as EnumDataType;
			FrameworkUnitTestAssertion.AssertNotNull(storedEnum, "The Enum type data structure is not found");

			String[] storedValues = DataStructureService.Instance.GetEnumValuesByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
			FrameworkUnitTestAssertion.AssertNotNull(storedValues, "The Enum type values can not be null");
			// The length check gives a clear failure for a lost or extra value before the
			// order-sensitive comparison below.
			FrameworkUnitTestAssertion.Assert(storedValues.Length == foundItem.Values.Length, "The Enum type has a wrong number of values");
			// SequenceEqual compares position by position, so the service must return the names in
			// the order given: "value1", "value2", "value3".
			FrameworkUnitTestAssertion.Assert(storedValues.ToList().SequenceEqual(foundItem.Values.Select(ev => ev.ValueName)), "The Enum type has a wrong set of values");
			
			// The final removal has no EnumDataType cast, so it deletes whatever structure holds
			// this name.
			if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, filterName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
		}
		
		/// <summary>
		/// Saving an enum whose Values were never assigned must be rejected by a business rule.
		/// </summary>
		public void TestEnumNoMembers()
		{
			String filterName = "TmpTest_Enum";
			
			EnumDataType foundItem = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName) as EnumDataType;
			if(foundItem != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
			
			foundItem = new EnumDataType();
			foundItem.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			foundItem.DataTypeName = filterName;
			foundItem.DataTypeNameSpace = DataStructureTests.TEST_NAMESPACE;
			// Any exception thrown in the try, including one raised from the AssertAlways line,
			// reaches the catch below and must pass both of its checks.
			try
			{
			    DataStructureService.Instance.SaveAndGetEnumStructure(UserContextHolder.GetCurrent(), foundItem);
				FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
			}
			catch(Exception exc)
			{
				FrameworkUnitTestAssertion.Assert(exc is BusinessRuleException, "Should have been BusinessRuleException");
				// The message is lowercased first, so only the phrase "one list value" must match,
				// in any letter case.
				FrameworkUnitTestAssertion.Assert(exc.Message.ToLower().Contains("one list value"), "Should have had message about no values");
			}
			
			// This runs after the rejection too, so a record that was stored despite the exception
			// is still removed.
			if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, filterName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
		}
		
		/// <summary>
		/// A structure of a different kind, a folder entity, takes the name first; an enum with the
		/// same name and namespace must then be refused.
		/// </summary>
		public void TestEnumDuplicateNameAndNamespace()
		{
			String name = "TmpTest_DataType";
			
			EnumDataType foundItem = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, name) as EnumDataType;
			if(foundItem != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, name);
			
			FolderEntityDataStructure tempStruct = new FolderEntityDataStructure();
			tempStruct.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			// IsAddMode marks the structure as new, so Store creates it instead of editing an
			// existing one.
			tempStruct.IsAddMode = true;
			tempStruct.DataTypeName = name;
			tempStruct.DataTypeNameSpace = DataStructureTests.TEST_NAMESPACE;
			// The two members, one text and one number, only give the structure some content; the
			// name clash is the point of the test.
			tempStruct.Properties = new DefinedMemberEditor[] {
				new DefinedMemberEditor() { RelationshipName = "text1", FieldType = DefinedFieldType.Text},
				new DefinedMemberEditor() { RelationshipName = "number1", FieldType = DefinedFieldType.Number}
			};
			// This record must exist before the enum save below, because that save is expected to
			// hit it.
			tempStruct.Store();
			
			foundItem = new EnumDataType();
			foundItem.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			foundItem.DataTypeName = name;
			foundItem.DataTypeNameSpace = DataStructureTests.TEST_NAMESPACE;
			foundItem.Values = new EnumValue[] {
				new EnumValue() { ValueName = "value4" },
				new EnumValue() { ValueName = "value5" },
				new EnumValue() { ValueName = "value6" }
			};
			try
			{
				// Store is called on the entity itself here, not through SaveAndGetEnumStructure,
				// so the uniqueness rule is exercised on this path.
				foundItem.Store();
				FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
			}
			catch(Exception exc)
			{
				FrameworkUnitTestAssertion.Assert(exc is BusinessRuleException, "Should have been BusinessRuleException");
				// The expected text contains the enum's DataTypeFullName, which is built from the
				// same namespace and name as the structure stored above.
				FrameworkUnitTestAssertion.Assert(exc.Message.Contains("The data type with the name "+foundItem.DataTypeFullName+" exists already"), "Should have an error about existing another data structure with the same name");
			}
			
			// The structure found here is the folder entity from above, and it is removed so the
			// shared name is free for later tests.
			if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, name);
		}
		
		/// <summary>
		/// Two entries are both "value1", so the value list holds a duplicate and must be rejected.
		/// </summary>
		public void TestEnumDuplicateMembers()
		{
			String filterName = "TmpTest_Enum";
			
			EnumDataType foundItem = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName) as EnumDataType;
			if(foundItem != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
			
			foundItem = new EnumDataType();
			foundItem.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			foundItem.DataTypeName = filterName;
			foundItem.DataTypeNameSpace = DataStructureTests.TEST_NAMESPACE;
			foundItem.Values = new EnumValue[] {
				new EnumValue() { ValueName = "value1" },
				new EnumValue() { ValueName = "value1" },
				new EnumValue() { ValueName = "value3" }
			};
			
			
			try
			{
			    DataStructureService.Instance.SaveAndGetEnumStructure(UserContextHolder.GetCurrent(), foundItem);
				FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
			}
			catch(Exception exc)
			{
				FrameworkUnitTestAssertion.Assert(exc is BusinessRuleException, "Should have been BusinessRuleException");
				// This check is case sensitive, unlike the lowercased check in TestEnumNoMembers.
				FrameworkUnitTestAssertion.Assert(exc.Message.Contains("Value List can not have duplicates"), "Should have a message about duplicates");
			}
			
			if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, filterName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
		}
		
		/// <summary>
		/// A value named after the C# keyword "class" must still save; the test has no assertion
		/// and fails only if the save throws.
		/// </summary>
		public void TestEnumMemberIsKeyword()
		{
			String filterName = "TmpTest_Enum";
			
			EnumDataType foundItem = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName) as EnumDataType;
			if(foundItem != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
			
			foundItem = new EnumDataType();
			foundItem.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			foundItem.DataTypeName = filterName;
			foundItem.DataTypeNameSpace = DataStructureTests.TEST_NAMESPACE;
			foundItem.Values = new EnumValue[] {
				new EnumValue() { ValueName = "class" },
				new EnumValue() { ValueName = "value2" },
				new EnumValue() { ValueName = "value3" }
			};
			// If a generated type is built from these names, a keyword value must be accepted at
			// this step rather than raise an exception.
			DataStructureService.Instance.SaveAndGetEnumStructure(UserContextHolder.GetCurrent(), foundItem);
			
			if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, filterName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
		}

		/// <summary>
		/// Same pattern with "int", a built-in type name, as a value; passing means the save
		/// completed without an exception.
		/// </summary>
		public void TestEnumMemberIsClassName()
		{
			String filterName = "TmpTest_Enum";
			
			EnumDataType foundItem = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName) as EnumDataType;
			if(foundItem != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
			
			foundItem = new EnumDataType();
			foundItem.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			foundItem.DataTypeName = filterName;
			foundItem.DataTypeNameSpace = DataStructureTests.TEST_NAMESPACE;
			foundItem.Values = new EnumValue[] {
				new EnumValue() { ValueName = "int" },
				new EnumValue() { ValueName = "value2" },
				new EnumValue() { ValueName = "value3" }
			};
			DataStructureService.Instance.SaveAndGetEnumStructure(UserContextHolder.GetCurrent(), foundItem);
			
			if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, filterName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
		}
		
		/// <summary>
		/// Besides the stored record, checks that a matching runtime enum type can be found and
		/// that its members match the given value names.
		/// </summary>
		public void TestEnumIsGenerated()
		{
			String filterName = "TmpTest_Enum";
			
			EnumDataType foundItem = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName) as EnumDataType;
			if(foundItem != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
			
			foundItem = new EnumDataType();
			foundItem.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
			foundItem.DataTypeName = filterName;
			foundItem.DataTypeNameSpace = DataStructureTests.TEST_NAMESPACE;
			foundItem.Values = new EnumValue[] {
				new EnumValue() { ValueName = "value1" },
				new EnumValue() { ValueName = "value2" },
				new EnumValue() { ValueName = "value3" }
			};
		    DataStructureService.Instance.SaveAndGetEnumStructure(UserContextHolder.GetCurrent(), foundItem);
			
			
			EnumDataType storedEnum = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName) as EnumDataType;
			FrameworkUnitTestAssertion.AssertNotNull(storedEnum, "The Enum type data structure is not found");
			
			// The stored values are checked in order first, as in TestEnumPass, before the
			// generated type is looked up.
			String[] storedValues = DataStructureService.Instance.GetEnumValuesByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, filterName);
			FrameworkUnitTestAssertion.AssertNotNull(storedValues, "The Enum type data structure values can not be null");
			FrameworkUnitTestAssertion.Assert(storedValues.Length == foundItem.Values.Length, "The Enum type data structure has a wrong number of values");
			FrameworkUnitTestAssertion.Assert(storedValues.ToList().SequenceEqual(foundItem.Values.Select(ev => ev.ValueName)), "The Enum type data structure has a wrong set of values");
			
            // The type is looked up by the stored structure's full name; the test then asserts
            // that the lookup did not return null.
            Type createdType = TypeUtilities.FindTypeByFullName(storedEnum.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(createdType != null, "The Enum type is not available");

            
			// Enum.GetValues returns the members sorted by underlying value, which need not match
			// the order in which they were declared.
			Array enumValues = Enum.GetValues(createdType);
			FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(enumValues), "The Enum type values can not be null");
			FrameworkUnitTestAssertion.Assert(enumValues.Length == foundItem.Values.Length, "The Enum type has a wrong number of values");
			List<String> actualValues = new List<String>();
			// ToString on a boxed enum value gives the member's name, so actualValues ends up
			// holding names that can be compared with the ValueName strings.
			foreach(var item in enumValues)
			{
				actualValues.Add(item.ToString());
			}
			// Only the actual names are sorted; the expected list is used in its given order. This
			// matches because "value1", "value2", "value3" is already in alphabetical order. Given
			// values such as "b", "a", the sorted actual list "a", "b" would not match.
			FrameworkUnitTestAssertion.Assert(actualValues.OrderBy(ev => ev).SequenceEqual(foundItem.Values.Select(ev => ev.ValueName)), "The Enum type has a wrong set of values");

			// The removal only runs after every assertion has passed.
			if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, filterName) != null)
				DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), DataStructureTests.TEST_NAMESPACE, filterName);
		}


    }
}
