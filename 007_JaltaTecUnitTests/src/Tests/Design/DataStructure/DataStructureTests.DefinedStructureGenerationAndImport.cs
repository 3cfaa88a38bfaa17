/*
 * Exercises user-defined data structures end to end through DataStructureService: build a
 * DefinedDataStructure from member editors, save it, read it back by TEST_NAMESPACE and name, then
 * use reflection to check that a runtime type with matching properties can be found by its full
 * name. The creation, regeneration and nullable tests share the name "TmpTest_DefinedData", so
 * each first removes any leftover structure plus its two database tables, and finishes with the
 * same three-step cleanup. The regeneration test saves a second member set over the first. The
 * import test only reads a structure that must already exist and leaves it in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using JaltaTec.UnitTests.Utils;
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
        /// Creates a two-member structure from scratch and checks the stored definition and the
        /// runtime type built from it.
        /// </summary>
        public void TestDefinedDataStructureIsGenerated()
        {
            // This name is reused by two other tests in this class, so leftovers from any of them
            // are cleared before the structure is added.
            string dataTypeName = "TmpTest_DefinedData";

            // The lookup is cast with "as", so a structure found under this name that is not a
            // DefinedDataStructure gives null and is not removed here.
            DefinedDataStructure test = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;

            if (test != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);

            // Two tables may exist for one structure: the entity table whose name
            // ORMEntityAttribute derives from the type name alone, and the structure table derived
            // from namespace plus name. Both are dropped if present, so the add starts with
            // neither table.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

            // This name is computed before the add and kept for the cleanup at the end of the
            // method.
            string dataStructureTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataTypeName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName);
            }

            // The new definition is filed under the unit-test data structure folder and flagged as
            // being in add mode before it is passed to AddDataStructure.
            DefinedDataStructure definedData = new DefinedDataStructure();
            definedData.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            definedData.IsAddMode = true;
            definedData.DataTypeName = dataTypeName;
            definedData.DataTypeNameSpace = TEST_NAMESPACE;
            // Two members, a string "text1" and an int "number1", give the count of 2 that is
            // checked after saving.
            definedData.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor {RelationshipName = "text1", FieldType = DefinedFieldType.STRING},
                new DefinedMemberEditor {RelationshipName = "number1", FieldType = DefinedFieldType.INT}
            };

            // The structure is read back from the service rather than checked on definedData, so
            // the assertions cover what was stored and not the object that was passed in.
            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), definedData);
            DefinedDataStructure savedData =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;

            FrameworkUnitTestAssertion.AssertNotNull(savedData, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(savedData.DataTypeName == dataTypeName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(savedData.DataTypeNameSpace == TEST_NAMESPACE,
                "The data structure has a wrong namespace");
            // Properties is dereferenced without a null check; a null savedData or null Properties
            // makes these lines throw instead of reporting the assertion message.
            FrameworkUnitTestAssertion.Assert(savedData.Properties.Length == 2,
                "The data structure has a wrong number of properties");

            // The type is looked up by the stored full name; a null result means no runtime type
            // was produced for the saved definition.
            var type = TypeUtilities.FindTypeByFullName(savedData.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type != null, "The type is not available");

            // Each stored member's RelationshipName must match a public property name on the
            // generated type; property types are not compared here.
            foreach (DefinedMemberEditor prop in savedData.Properties)
            {
                PropertyInfo typeProp = type.GetProperty(prop.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(typeProp,
                    "The type does not have a property '" + prop.RelationshipName + " '");
            }


            // Cleanup runs only if every check above returns normally, as it is not in a finally
            // block; a stopped run leaves the structure and tables for the next test's pre-clean
            // to remove. The structure is removed before its tables are dropped.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName);
        }

        /// <summary>
        /// Creates the same two-member structure, then replaces its members with three new ones
        /// through SaveDataStructure and checks that the runtime type is rebuilt to match.
        /// </summary>
        public void TestDefinedDataStructureIsReGenerated()
        {
            string dataTypeName = "TmpTest_DefinedData";

            DefinedDataStructure test = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;

            if (test != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

            string dataStructureTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataTypeName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName);
            }

            DefinedDataStructure definedData = new DefinedDataStructure();
            definedData.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            definedData.IsAddMode = true;
            definedData.DataTypeName = dataTypeName;
            definedData.DataTypeNameSpace = TEST_NAMESPACE;
            definedData.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor {RelationshipName = "text1", FieldType = DefinedFieldType.STRING},
                new DefinedMemberEditor {RelationshipName = "number1", FieldType = DefinedFieldType.INT}
            };

            DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), definedData);
            DefinedDataStructure savedData =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(savedData, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(savedData.DataTypeName == dataTypeName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(savedData.DataTypeNameSpace == TEST_NAMESPACE,
                "The data structure has a wrong namespace");
            FrameworkUnitTestAssertion.Assert(savedData.Properties.Length == 2,
                "The data structure has a wrong number of properties");


            // This first type check confirms that the initial generation worked, so a failure in
            // the later checks can be traced to the save step.
            var type = TypeUtilities.FindTypeByFullName(savedData.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type != null, "The type is not available");

            foreach (DefinedMemberEditor prop in savedData.Properties)
            {
                PropertyInfo typeProp = type.GetProperty(prop.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(typeProp,
                    "The type does not have a property '" + prop.RelationshipName + " '");
            }

            //Change properties
            savedData.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor {RelationshipName = "text2", FieldType = DefinedFieldType.STRING},
                new DefinedMemberEditor {RelationshipName = "number2", FieldType = DefinedFieldType.INT},
                new DefinedMemberEditor {RelationshipName = "date2", FieldType = DefinedFieldType.DATE}
            };

            // The object read back from the service, now holding text2, number2 and date2, is
            // saved in place of the text1 and number1 definition. None of the new names overlap
            // with the old ones.
            DataStructureService.Instance.SaveDataStructure(UserContextHolder.GetCurrent(), savedData);
            DefinedDataStructure changedData =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(changedData, "The changed data structure is not found");
            FrameworkUnitTestAssertion.Assert(changedData.DataTypeName == dataTypeName, "The changed data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(changedData.DataTypeNameSpace == TEST_NAMESPACE,
                "The changed data structure has a wrong namespace");
            // A count of 3 shows that the saved member list replaced the old one rather than being
            // appended to it, which would give 5.
            FrameworkUnitTestAssertion.Assert(changedData.Properties.Length == 3,
                "The changed data structure has a wrong number of properties");


            // The type is looked up again by full name after the save; the checks below need it to
            // expose text2, number2 and date2. Whether text1 or number1 are still present is not
            // checked.
            var type1 = TypeUtilities.FindTypeByFullName(changedData.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type1 != null, "The changed type is not available");

            foreach (DefinedMemberEditor prop in changedData.Properties)
            {
                PropertyInfo typeProp = type1.GetProperty(prop.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(typeProp,
                    "The changed type does not have a property '" + prop.RelationshipName + " '");
            }
            

            // The same cleanup sequence as the creation test, again outside any finally block.
            if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName);
        }

        /// <summary>
        /// Does no setup or cleanup: the structure "UnitTestsDefinedData" must already exist in
        /// TEST_NAMESPACE, and it is left in place afterwards.
        /// </summary>
        public void TestDefinedDataStructureIsImported()
        {
            string dataTypeName = "UnitTestsDefinedData";

            // Maps each expected member name to its exact CLR property type. There is one entry
            // for each of the four members counted below.
            Dictionary<string, Type> expectedProps = new Dictionary<string, Type>
                    {
                        { "text1", typeof(string) },
                        { "number1", typeof(int) },
                        { "date1", typeof(DateTime) },
                        { "logical1", typeof(bool) }
                    };

            DefinedDataStructure importedData = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(importedData, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(importedData.DataTypeName == dataTypeName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(importedData.DataTypeNameSpace == TEST_NAMESPACE,
                "The data structure has a wrong namespace");
            // Both the member count and the per-name checks must pass, so a structure with four
            // members under other names still fails.
            FrameworkUnitTestAssertion.Assert(importedData.Properties.Length == 4,
                "The data structure has a wrong number of properties");

            Type type = TypeUtilities.FindTypeByFullName(importedData.DataTypeFullName, true);
            FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");

            // Properties are listed once and searched by exact, case-sensitive name for each
            // expected entry.
            PropertyInfo[] props = type.GetProperties();

            foreach(var expProp in expectedProps)
            {
                PropertyInfo typeProp = props.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(typeProp,
                    "The data type does not have an expected property '{0}'", expProp.Key);
                // The type must match exactly, so a member generated as a nullable int would fail
                // the int check for number1.
                FrameworkUnitTestAssertion.Assert(typeProp.PropertyType == expProp.Value, "The data type has a property '{0}' with a wrong type", expProp.Key);
            }
        }

        /// <summary>
        /// Defines a single int member marked as allowing null and checks that the generated
        /// property is a nullable Int32.
        /// </summary>
        public void TestDefineDataStructureWithNullableMembers()
        {
            string dataTypeName = "TmpTest_DefinedData";

            DefinedDataStructure test = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;

            if (test != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

            string dataStructureTableName = DefinedDataStructure.GetTableNameForDefinedDataStructure(TEST_NAMESPACE, dataTypeName);

            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName);
            }

            DefinedDataStructure definedData = new DefinedDataStructure();
            definedData.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            definedData.IsAddMode = true;
            definedData.DataTypeName = dataTypeName;
            definedData.DataTypeNameSpace = TEST_NAMESPACE;
            // The nullable setting comes from the Advanced member, which repeats the name
            // "number1", sets AllowNull and names System.Int32 as its related type.
            definedData.Properties = new DefinedMemberEditor[]
            {
                new DefinedMemberEditor
                {
                    RelationshipName = "number1", 
                    FieldType = DefinedFieldType.INT,
                    Advanced = new DefinedDataTypeDataMember
                    {
                        RelationshipName = "number1",
                        AllowNull = true,
                        RelatedToDataType = typeof(Int32).FullName
                    }
                },
            };

            // The checks run inside try/finally, so the cleanup happens even when an assertion or
            // the add throws.
            try
            {
                DataStructureService.Instance.AddDataStructure(UserContextHolder.GetCurrent(), definedData);
                DefinedDataStructure test1 = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) as DefinedDataStructure;
                FrameworkUnitTestAssertion.AssertNotNull(test1, "The data structure is not found");
                FrameworkUnitTestAssertion.Assert(test1.DataTypeName == dataTypeName, "The data structure has a wrong name");
                FrameworkUnitTestAssertion.Assert(test1.DataTypeNameSpace == TEST_NAMESPACE,
                    "The data structure has a wrong namespace");
                // The expected count comes from definedData, which holds one member.
                FrameworkUnitTestAssertion.Assert(test1.Properties.Length == definedData.Properties.Length,
                    "The data structure has a wrong number of properties");

                Type type = TypeUtilities.FindTypeByFullName(test1.DataTypeFullName, true);
                FrameworkUnitTestAssertion.Assert(type != null, "The data type is not available");

                PropertyInfo typeProp = type.GetProperty("number1");
                FrameworkUnitTestAssertion.AssertNotNull(typeProp, "The data type does not have a property 'number1'");
                // The first check compares the unwrapped type to Int32 and the second requires the
                // property type to be nullable, so together they expect a nullable Int32 rather
                // than a plain int.
                FrameworkUnitTestAssertion.Assert(typeProp.PropertyType.GetInnerType() == typeof(Int32), "The property inner type is not Int32");
                FrameworkUnitTestAssertion.Assert(typeProp.PropertyType.IsNullable(), "The property type is not nullable");
            }
            finally
            {
                // Cleanup follows the same order as the other tests: the structure is removed
                // through the service first, then the entity table and the structure table are
                // dropped if they still exist.
                if (DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName) != null)
                    DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), TEST_NAMESPACE, dataTypeName);

                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName)))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(dataTypeName));

                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), dataStructureTableName);
            }

        }
    }
}
