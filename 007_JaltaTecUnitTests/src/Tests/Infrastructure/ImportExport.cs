/*
 * Checks that importing packaged resources yields stored data structures and matching generated
 * runtime types. The import tests first remove any structure of the same name, plus the folder
 * entity's database table, so results from an earlier run can't mask a failed import. They then
 * import a zip from the resources folder through the import/export service, read the structure
 * back and find its generated type by full name. Reflection compares that type's members with the
 * stored definition, and the tests remove what they created. The remaining tests only look up
 * types or a folder that must already exist, and both classes hold placeholder tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using JaltaTec.UnitTests.Tests.FormsTesting;
using TorveNor;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.ProcessModels.Common;
using TorveNor.Design.ProcessModels.DataStructure;
using TorveNor.Design.ProcessModels.Rules;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions.Data;
using TorveNor.ServiceLayer.Actions.Decision;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.External.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.FormType;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Services.Interfaces;
using TorveNor.ServiceLayer.Services.Property;
using TorveNor.ServiceLayer.Services.ServiceManager;
using TorveNor.ServiceLayer.Services.Snapshot;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities.ORMapper;
using TorveNor.XmlSerializer;
using TorveNor.Data.ORMapper.ORMManger;
using Newtonsoft.Json;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Tests.Infrastructure
{
    /// <summary>
    /// Each method is one test case, and every structure it creates lives in the
    /// "UnitTests.DataStructuresTesting" namespace.
    /// </summary>
    public class ImportExport : IUnitTest
    {
        #region test cases

        /// <summary>
        /// Has no test body; it only calls AssertTestMissing, as do the next two methods.
        /// </summary>
        public void ImportWithMissingType()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void ImportMultipleObjects()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void ImportWithMissingReferenced()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        /// <summary>
        /// Imports a folder entity definition and checks its name, its namespace, its two
        /// properties and the property types on the generated type.
        /// </summary>
        public void ImportFolderEntity()
        {
            string testName = "TestImportOfFolderEntity";
            // The as cast yields null for a structure of any other kind, so this pre-import
            // removal only runs when a folder-entity structure exists under this name.
            var dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName) as FolderEntityDataStructure;
            if(dataType != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName);

            // The table name is derived from the type name, so the table left by a previous import
            // can be found and dropped before importing again.
            var tableName = ORMEntityAttribute.GetTableNameFromTypeName(testName);
            if(DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), tableName))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), tableName);

            string fileName = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestFolderEntity.zip");
            // Checking first makes a missing resource fail with its full path, not somewhere
            // inside the import.
            if(!File.Exists(fileName))
                throw new FileNotFoundException("Resource file not found", fileName);
            // The zip is passed as a one-element FileData array, together with the fixed ID string
            // and ImportOptions.Ask.
            ImportExportService.Instance.Import(UserContextHolder.GetCurrent(), new FileData[] { FileData.ReadFileData(fileName) }, "865d90f6-59e3-11e4-8d5b-002713cdf0f6", ImportOptions.Ask);

            // The structure is read back from the service and not taken from the import call, so
            // this checks what was actually stored.
            dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName) as FolderEntityDataStructure;
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The Folder Entity type data structure is not found");
            FrameworkUnitTestAssertion.Assert(dataType.DataTypeName == testName, "The Folder Entity type data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(dataType.DataTypeNameSpace == "UnitTests.DataStructuresTesting", "The Folder Entity type data structure has a wrong namespace");
            // Two properties are expected, matching the text1 and number1 properties checked by
            // name below.
            FrameworkUnitTestAssertion.Assert(dataType.Properties.Length == 2, "The Folder Entity type data structure has a wrong number of properties");

            Type dataStructureType = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(dataType.DataTypeFullName, true);
            FrameworkUnitTestAssertion.AssertNotNull(dataStructureType, "The Folder Entity type is not available");
            // Each defined member's RelationshipName must exist as a property name on the
            // generated type, which ties the stored definition to the compiled type.
            foreach(DefinedMemberEditor memberEditor in dataType.Properties)
            {
                PropertyInfo property = dataStructureType.GetProperty(memberEditor.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(property, "The Folder Entity type does not have a property '" + memberEditor.RelationshipName + " '");
            }

            // Property names are matched case-sensitively by GetProperty, so the casing here must
            // match the imported definition.
            PropertyInfo property1 = dataStructureType.GetProperty("text1");
            FrameworkUnitTestAssertion.AssertNotNull(property1, "The expected property is not found on generated Folder Entity type");
            FrameworkUnitTestAssertion.Assert(property1.PropertyType == typeof(string), "The property has a wrong type on generated Folder Entity type");

            PropertyInfo property2 = dataStructureType.GetProperty("number1");
            FrameworkUnitTestAssertion.AssertNotNull(property2, "The expected property is not found on generated Folder Entity type");
            FrameworkUnitTestAssertion.Assert(property2.PropertyType == typeof(int), "The property has a wrong type on generated Folder Entity type");

            // This lookup has no cast, so a structure of any kind under this name is removed
            // during cleanup.
            if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName);
            // The table name is derived again, the same way as before the import, so the table
            // created by the import is dropped.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(), ORMEntityAttribute.GetTableNameFromTypeName(testName));
        }

        /// <summary>
        /// Imports an enum definition and checks its value names, both in the stored structure and
        /// in the generated enum type.
        /// </summary>
        public void ImportEnumDataType()
        {
            string testName = "TestImportOfEnumDataType";
            var dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName) as EnumDataType;
            if(dataType != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName);

            // These names are kept in ascending order because the actual names are sorted before
            // SequenceEqual; for example, stored values value3, value1, value2 sort to value1,
            // value2, value3 and match.
            string[] expectedValues = new string[] { "value1", "value2", "value3" };
            string fileName = Path.Combine(UnitTestConstants.RESOURCES_FOLDER_PATH, "TestEnumDataType.zip");
            if(!File.Exists(fileName))
                throw new FileNotFoundException("Resource file not found", fileName);
            ImportExportService.Instance.Import(UserContextHolder.GetCurrent(), new FileData[] { FileData.ReadFileData(fileName) }, "865d90f6-59e3-11e4-8d5b-002713cdf0f6", ImportOptions.Ask);

            dataType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName) as EnumDataType;
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The Enum type data structure is not found");
            FrameworkUnitTestAssertion.AssertNotNull(dataType.Values, "The Enum type data structure values can not be null");
            FrameworkUnitTestAssertion.Assert(dataType.Values.Select(v => v.ValueName).OrderBy(v => v).SequenceEqual(expectedValues), "The Enum type data structure has a wrong set of values");

            Type dataStructureType = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(dataType.DataTypeFullName, true);
            FrameworkUnitTestAssertion.AssertNotNull(dataStructureType, "The Enum type is not available");
            // Enum.GetValues returns the boxed members of the generated type, and ToString on each
            // gives its member name for the set comparison.
            Array values = Enum.GetValues(dataStructureType);
            FrameworkUnitTestAssertion.AssertNotNull(values, "The Enum type values can not be null");
            // The count is checked separately so that a wrong number of values gets its own
            // message before the set comparison.
            FrameworkUnitTestAssertion.Assert(values.Length == expectedValues.Length, "The Enum type has a wrong number of values");
            var list = new List<string>();
            foreach(var item in values)
            {
                list.Add(item.ToString());
            }
            FrameworkUnitTestAssertion.Assert(list.OrderBy(ev => ev).SequenceEqual(expectedValues), "The Enum type has a wrong set of values");

            if(DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName) != null)
                DataStructureService.Instance.RemoveDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "UnitTests.DataStructuresTesting", testName);
        }

        /// <summary>
        /// Does not import anything; it only requires the generated report type to resolve and to
        /// expose exactly two public properties, counting inherited ones.
        /// </summary>
        public void ImportReportWithGenerateSteps()
        {
            string reportServiceType = "UnitTests.ReportsTesting.RunReportWithGenerateStep";
            Type runReportServiceType = TypeUtilities.FindTypeByFullName(reportServiceType, true);
            FrameworkUnitTestAssertion.AssertNotNull(runReportServiceType, "The Generated Report Type is not available");
            PropertyInfo[] properties = runReportServiceType.GetProperties();
            FrameworkUnitTestAssertion.Assert(properties.Length == 2, "The No of Properties generated in the type are not correct");
        }

        /// <summary>
        /// Does not import anything; it checks that both the flow structure type and the generated
        /// flow service type resolve by full name.
        /// </summary>
        public void ImportFlowStructureTypeAndFlowWithGenerateService()
        {
            string flowStructureType = "UnitTests.FlowTesting.FlowStructureType";
            // The variable name is reused from the report test, but it holds the flow structure
            // type.
            Type runReportServiceType = TypeUtilities.FindTypeByFullName(flowStructureType, true);
            FrameworkUnitTestAssertion.AssertNotNull(runReportServiceType, "The Flow Structure Type is not available");
            string flowServiceType = "Decisions.API.UnitTestFlowStructureService";
            Type flowServiceType1 = TypeUtilities.FindTypeByFullName(flowServiceType, true);
            FrameworkUnitTestAssertion.AssertNotNull(flowServiceType1, "The Flow Service Type is not available");
        }

        /// <summary>
        /// Does not import anything; it checks that a folder with this fixed ID can be loaded.
        /// </summary>
        public void ImportCheckForProcessFolder()
        {
            string processGuid = "ca788fa1-4e2e-11e4-bee5-902b3460db21";

            FolderService folderService = FolderService.Instance;
            // The lookup runs under a new SystemUserContext instead of the current user context
            // that the other tests use.
            Folder processFolder = folderService.GetByID(new SystemUserContext(), processGuid);
            FrameworkUnitTestAssertion.AssertNotNull(processFolder, "Process folder is not available");
        }

        #endregion test cases
    }


    /// <summary>
    /// Contains only placeholder tests, which call AssertTestMissing and check nothing.
    /// </summary>
    public class JobService : IUnitTest
    {

        #region test cases

        public void JobRequeueTest()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        public void JobScheduleTypeTests()
        {
            FrameworkUnitTestAssertion.AssertTestMissing();
        }

        #endregion test cases
    }
}
