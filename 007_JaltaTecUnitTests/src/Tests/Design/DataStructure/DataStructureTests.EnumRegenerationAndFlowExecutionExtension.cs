/*
 * Runs tests against DataStructureService for enum and flow-execution-extension data structures,
 * all kept in TEST_NAMESPACE and filed under one folder. The enum tests compare the values stored
 * through the service with the members of the runtime type found by the structure's full name,
 * both before and after the values change. The extension tests first clear any leftover structure
 * and its two database tables, then create a structure. They then check either what is read back
 * or that a name clash with an existing enum raises a BusinessRuleException, and finally clear the
 * same items again. Every service call uses the current user context from UserContextHolder, and
 * table handling uses the connection string from Settings.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Collections.Generic;
using System.Linq;
using DataColumn = TorveNor.Data.ORMapper.DataColumn;
using DataColumnCollection = TorveNor.Data.ORMapper.DataColumnCollection;
using DataView = TorveNor.Data.ORMapper.DataView;
using Enum = System.Enum;

#pragma warning disable 1591 // Ignore XML comment isn't defined.

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
	/// <summary>
	/// The methods share no instance state, only the two constants, so they can run in any order.
	/// TestEnumIsImported alone needs data it does not create itself.
	/// </summary>
	public class DataStructureTests : IUnitTest
	{
        /// <summary>
        /// Set as EntityFolderID on every structure these tests create, so they are all stored in
        /// one folder.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";
        /// <summary>
        /// Namespace for every structure these tests create or read; each lookup and removal uses
        /// it together with the name.
        /// </summary>
        public const string TEST_NAMESPACE = "UnitTests.DataStructuresTesting";

        public void TestEnumIsReGenerated()
        {
            string name = "TmpTest_Enum";

            // Removing any leftover structure first lets the create below start from a known
            // state, even when an earlier run stopped before reaching its cleanup at the end.
            EnumDataType dt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as EnumDataType;
            if (dt != null) DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);

            dt = new EnumDataType();
            dt.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dt.DataTypeName = name;
            dt.DataTypeNameSpace = TEST_NAMESPACE;
            // Three values in a fixed order; the later checks compare the service's and the type's
            // values against this order.
            dt.Values = new EnumValue[] { new EnumValue(){ ValueName = "value1" }, new EnumValue(){ ValueName = "value2" }, new EnumValue(){ ValueName = "value3" } };
            DataStructureService.Instance.SaveAndGetEnumStructure(UserContextHolder.GetCurrent(), dt);

            EnumDataType newDt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as EnumDataType;

            FrameworkUnitTestAssertion.AssertNotNull(newDt, "The Enum type data structure is not found");

            string[] dtValues = DataStructureService.Instance.GetEnumValuesByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            FrameworkUnitTestAssertion.AssertNotNull(dtValues, "The Enum type data structure values can not be null");
            // Compares against the locally built dt, which holds 3 values, not against the
            // reloaded newDt.
            FrameworkUnitTestAssertion.Assert(dtValues.Length == dt.Values.Length, "The Enum type data structure has a wrong number of values");
            // SequenceEqual is order-sensitive, so the service must return the names in the order
            // they were saved: value1, value2, value3.
            FrameworkUnitTestAssertion.Assert(dtValues.ToList().SequenceEqual(dt.Values.Select(ev => ev.ValueName)),
                "The Enum type data structure has a wrong set of values");

            // Looks up the runtime type by the stored full name, so the enum values can be read
            // through reflection rather than only from the stored structure.
            Type t = TypeUtilities.FindTypeByFullName(newDt.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(t != null, "The Enum type is not available");

            // Enum.GetValues returns members sorted by their underlying value and throws
            // ArgumentException if t is not an enum type.
            Array t1Values = Enum.GetValues(t);
            FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(t1Values),
                "The Enum type values can not be null");

            FrameworkUnitTestAssertion.Assert(t1Values.Length == dt.Values.Length,
                "The Enum type has a wrong number of values");

            List<string> t1LValues = new List<string>();
            // ToString on a boxed enum value gives its member name, which is what the stored value
            // names are compared with.
            foreach (object t1Value in t1Values) { t1LValues.Add(t1Value.ToString()); }

            // Unlike the check on the changed type, this comparison is not sorted. It only passes
            // if the underlying values of the generated members rise in the same order as value1,
            // value2, value3.
            FrameworkUnitTestAssertion.Assert(t1LValues.SequenceEqual(dt.Values.Select(ev => ev.ValueName)), "The Enum type has a wrong set of values");

            string[] changedValues = new string[] { "changed1", "changed2" };
            // Replaces the three values with two new names, so the regenerated type must both drop
            // the old members and add new ones.
            newDt.Values = changedValues.Select(v => new EnumValue(){ ValueName = v }).ToArray();

            // The returned structure, if any, is not used; the structure is reloaded by namespace
            // and name below instead.
            DataStructureService.Instance.SaveEnumStructure(UserContextHolder.GetCurrent(), newDt);

            EnumDataType changedDt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as EnumDataType;
            FrameworkUnitTestAssertion.AssertNotNull(changedDt, "The changed Enum type data structure is not found");

            string[] changedDtValues = DataStructureService.Instance.GetEnumValuesByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            FrameworkUnitTestAssertion.AssertNotNull(changedDtValues, "The changed Enum type data structure values can not be null");
            FrameworkUnitTestAssertion.Assert(changedDtValues.Length == changedValues.Length, "The changed Enum type data structure has a wrong number of values");
            FrameworkUnitTestAssertion.Assert(changedDtValues.ToList().SequenceEqual(changedValues),
                "The changed Enum type data structure has a wrong set of values");

            // A fresh lookup after the save; the member checks that follow only pass if this type
            // carries the new values rather than the three original ones.
            Type changedT1 = TypeUtilities.FindTypeByFullName(changedDt.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(changedT1 != null, "The changed Enum type is not available");

            Array changedT1Values = Enum.GetValues(changedT1);
            FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(changedT1Values), "The changed Enum type values can not be null");
            FrameworkUnitTestAssertion.Assert(changedT1Values.Length == changedValues.Length, "The changed Enum type has a wrong number of values");

            List<string> changedT1LValues = new List<string>();
            foreach (object t1Value in changedT1Values) { changedT1LValues.Add(t1Value.ToString()); }

            // Sorted with the default string order before comparing; changedValues is already
            // ascending, so for example members changed2, changed1 sort to changed1, changed2 and
            // match.
            FrameworkUnitTestAssertion.Assert(changedT1LValues.OrderBy(ev => ev).SequenceEqual(changedValues), "The changed Enum type has a wrong set of values");

            // Cleanup at the end of the normal path; the removal at the start covers a structure
            // left behind when this point is not reached.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) != null) DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
        }

        public void TestEnumIsImported()
        {
            // This structure is only read, never created or removed here, so it must already exist
            // in TEST_NAMESPACE before the test runs.
            string name = "UnitTestsEnumDataType";

            string[] expectedValues = new string[] { "value1", "value2", "value3" };

            EnumDataType tdt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as EnumDataType;
            FrameworkUnitTestAssertion.AssertNotNull(tdt, "The Enum type data structure is not found");
            FrameworkUnitTestAssertion.Assert(tdt.DataTypeName == name, "The Enum type data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(tdt.DataTypeNameSpace == TEST_NAMESPACE, "The Enum type data structure has a wrong namespace");

            FrameworkUnitTestAssertion.AssertNotNull(tdt.Values, "The Enum type data structure values can not be null");

            // Sorting the stored names first makes the check independent of the order they are
            // stored in; expectedValues is already in ascending order.
            FrameworkUnitTestAssertion.Assert(tdt.Values.Select(v => v.ValueName).OrderBy(v => v)
                .SequenceEqual(expectedValues), "The Enum type data structure has a wrong set of values");


            Type t = TypeUtilities.FindTypeByFullName(tdt.DataTypeFullName, true);
            FrameworkUnitTestAssertion.AssertNotNull(t, "The Enum type is not available");

            Array tValues = Enum.GetValues(t);
            FrameworkUnitTestAssertion.Assert(!ArrayUtilities.IsEmpty(tValues), "The Enum type values can not be null");
            FrameworkUnitTestAssertion.Assert(tValues.Length == expectedValues.Length,
                "The Enum type has a wrong number of values"
                );

            List<string> t1LValues = new List<string>();
            foreach (object t1Value in tValues) { t1LValues.Add(t1Value.ToString()); }

            // Same sorted comparison for the runtime type's member names, so the order of their
            // underlying values does not matter here.
            FrameworkUnitTestAssertion.Assert(t1LValues.OrderBy(ev => ev).SequenceEqual(expectedValues), "The Enum type has a wrong set of values");
        }

        public void TestFlowExecutionExtensionDataStructurePass()
        {
            string name = "TmpTest_FlowExecExt";
            // The cast yields null for a structure of any other type, so only a leftover
            // flow-execution-extension structure is removed here.
            DefinedDataStructure dt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as FlowExecutionExtensionDataStructure;
            if (dt != null) DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);

            // Two tables are derived from the name: one from the type name alone, one from
            // namespace and name. Each is dropped if present so the create starts without leftover
            // tables.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));

            string dVtableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dVtableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dVtableName);
            }

            dt = new FlowExecutionExtensionDataStructure();
            dt.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            // Set before AddDataStructure, together with the name, namespace and properties the
            // service reads.
            dt.IsAddMode = true;
            dt.DataTypeName = name;
            dt.DataTypeNameSpace = TEST_NAMESPACE;
            // Two properties of different field types; the length check after reloading expects
            // exactly these 2.
            dt.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor(  ) { RelationshipName = "text1", FieldType = DefinedFieldType.STRING },
                new DefinedMemberEditor(  ) { RelationshipName = "number1", FieldType = DefinedFieldType.INT }
            };
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), dt);

            // The cast yields null if the stored structure is of another type, which then fails
            // the not-null check below.
            FlowExecutionExtensionDataStructure newDt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as FlowExecutionExtensionDataStructure;
            
            FrameworkUnitTestAssertion.AssertNotNull(newDt, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(newDt.DataTypeName == name, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(newDt.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(newDt.Properties.Length == 2, "The data structure has a wrong number of properties");

            // Removes the structure and both tables again in the same order as the setup, so later
            // runs start from the same state.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) != null) 
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dVtableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dVtableName);
        }

        public void TestFlowExecutionExtensionDataStructureDuplicateNameAndNamespace()
        {
            string name = "TmpTest_DupFlowExecExt";
            DefinedDataStructure dt = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as FlowExecutionExtensionDataStructure;
            if (dt != null) DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));

            string dVtableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dVtableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dVtableName);
            }

            // Clears a leftover enum of the same name, so the enum stored below is the only
            // structure holding this namespace and name.
            EnumDataType t = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) as EnumDataType;
            if (t != null) DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);

            t = new EnumDataType();
            t.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            t.DataTypeName = name;
            t.DataTypeNameSpace = TEST_NAMESPACE;
            t.Values = new EnumValue[] { new EnumValue() { ValueName = "value1" }, new EnumValue() { ValueName = "value2" }, new EnumValue() { ValueName = "value3" } };
            // Stored directly on the entity rather than through the service, so a structure with
            // this full name exists before the extension structure is stored.
            t.Store();

            dt = new FlowExecutionExtensionDataStructure();
            dt.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dt.IsAddMode = true;
            dt.DataTypeName = name;
            dt.DataTypeNameSpace = TEST_NAMESPACE;
            dt.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor(  ) { RelationshipName = "text2", FieldType = DefinedFieldType.STRING },
                new DefinedMemberEditor(  ) { RelationshipName = "number2", FieldType = DefinedFieldType.INT }
            };

            try
            {
                // Storing a second structure with the same namespace and name must throw. If it
                // returns, the next line records the failure.
                dt.Store();
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                // The message must contain the exact text built from dt.DataTypeFullName, so a
                // change to that message's wording fails this check.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("The data type with the name " + dt.DataTypeFullName +
                    " exists already"), "Should have an error about existing another data structure with the same name");
            }

            // Deletes the enum through the entity; the generic cleanup below also removes an
            // extension structure or tables left if the store above had not thrown.
            t.Delete();

            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name) != null) 
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, name);
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(name));
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dVtableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dVtableName);
        }
	}
}
