/*
 * Integration tests that drive the data structure service and the XML structure generator end to
 * end, and check the results by reflecting over the runtime types they generate. The flow tests
 * build a SimpleFlowStructure from DefinedMemberEditor entries, add or save it through
 * DataStructureService, and fetch it back by namespace and name. They then resolve the generated
 * type by full name and look up each expected property on it. The XML tests fill an
 * XmlDataStructure with UTF-8 bytes and call XmlDataStructureHelper.GenerateXMLDataStructure, then
 * either look up the generated class or check that a BusinessRuleException with a given message
 * was raised. Tests that share a name or a record id first delete anything left over, so an
 * earlier run does not block the next one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using NUnit.Framework;
using TorveNor;
using TorveNor.Design.DataStructure;
using TorveNor.Data.ORMapper;
using TorveNor.Data.ORMapper.DynamicORM;
using TorveNor.ServiceLayer;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System.Reflection;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// Each test is a public parameterless void method, and they share the two constants below.
    /// </summary>
    public class DataStructureTests : IUnitTest
    {

        // The folder UnitTests -> JaltaTecTest -> Utilities -> DataStructures
        public const String UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";
        /// <summary>
        /// Namespace for every flow structure here, both the temporary ones and the imported
        /// UnitTestsSimpleFlowData. The XML tests instead build their namespace from the entity
        /// name.
        /// </summary>
        public const String TEST_NAMESPACE = "UnitTests.DataStructuresTesting";

        /// <summary>
        /// Test that a flow data structure can be created and updated
        /// </summary>
        public void TestSimpleFlowStructureIsReGenerated()
        {
            // TestSimpleFlowDataStructureWithNullableMembers uses this same temporary name, so
            // each of the two tests removes any leftover before it starts.
            string tmpDsName = "TmpTest_SimpleFlowData";
            // 1) Delete a flow data structure if exists
            if (DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE,
                    tmpDsName) as SimpleFlowStructure != null)
            {
                // Removal uses the same namespace-and-name key as the lookup. Because of the 'as'
                // cast, only an existing SimpleFlowStructure triggers it; a structure of another
                // kind under that name is left alone.
                DataStructureService.Instance
                   .RemoveDataStructureByNamespaceAndName(
                        UserContextHolder.GetCurrent(),
                        TEST_NAMESPACE,
                        tmpDsName);
            }
            // 2) Create a simple flow structure
            SimpleFlowStructure initSfd = new SimpleFlowStructure();
            // Folder, add mode, name and namespace are set before the add call. The name and
            // namespace are the key later used to fetch the structure back.
            initSfd.EntityFolderID = DataStructureTests.UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            initSfd.IsAddMode = true;
            initSfd.DataTypeName = tmpDsName;
            initSfd.DataTypeNameSpace = TEST_NAMESPACE;
            // Two members, a text and an integer. Each RelationshipName becomes a property name
            // that step 4 looks for on the generated type, so both text1 and number1 must appear
            // there.
            initSfd.Properties = new[] {
                new DefinedMemberEditor()
                {
                    RelationshipName = "text1",
                    FieldType = DefinedFieldType.Text
                },
                new DefinedMemberEditor()
                {
                    RelationshipName = "number1",
                    FieldType = DefinedFieldType.Integer
                }
            };
            // 3) Add a new data Structure
            DataStructureService.Instance
                .AddDataStructure(
                    UserContextHolder.GetCurrent(),
                    initSfd
                );
            // 4) Check the new data structure is create correctly
            SimpleFlowStructure sfd = DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE,
                    tmpDsName) as SimpleFlowStructure;
            // The fetch casts with 'as', so a missing structure and one of another kind both yield
            // null and fail here, before any member is read.
            FrameworkUnitTestAssertion.AssertNotNull(sfd, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(sfd.DataTypeName == tmpDsName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(sfd.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // The count must equal the two members supplied at creation.
            FrameworkUnitTestAssertion.Assert(sfd.Properties.Length == 2, "The data structure has a wrong number of properties");
            // Resolves the runtime type generated for the structure from DataTypeFullName. The
            // property checks below reflect over this type, not over the stored definition.
            Type dynType = TypeUtilities.FindTypeByFullName(sfd.DataTypeFullName, true /* throwIfNotFound */);
            FrameworkUnitTestAssertion.Assert(dynType != null, "The data type is not available");
            foreach (DefinedMemberEditor prop in sfd.Properties)
            {
                // Type.GetProperty returns null when no public property with that exact name
                // exists, and the next assertion then reports the missing member by name.
                PropertyInfo pi = dynType.GetProperty(prop.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(pi, "The data type does not have a property '" + prop.RelationshipName + " '");
            }
            // 5) Change the new data structure, replace its properties with three new ones
            sfd.Properties = new[]
            {
                 new DefinedMemberEditor()
                {
                    RelationshipName = "text2",
                    FieldType = DefinedFieldType.Text
                },
                new DefinedMemberEditor()
                {
                    RelationshipName = "number2",
                    FieldType = DefinedFieldType.Integer
                },

                new DefinedMemberEditor()
                {
                    RelationshipName = "date2",
                    FieldType = DefinedFieldType.DateTime
                }
            };
            // The fetched object is saved after its properties were replaced wholesale. Neither
            // text1 nor number1 survives, so the saved definition has three members (text2,
            // number2, date2), and step 6 passes only if the generated type now carries them.
            DataStructureService.Instance
                .SaveDataStructure(
                    UserContextHolder.GetCurrent(),
                    sfd
                );
            // 6) Check the changed data structure is available
            SimpleFlowStructure changedSfd = DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE,
                    tmpDsName) as SimpleFlowStructure;
            // Fetched again by the same key, so the checks read what the service now stores rather
            // than the in-memory object that was saved.
            FrameworkUnitTestAssertion.AssertNotNull(changedSfd, "The changed data structure is not found");
            FrameworkUnitTestAssertion.Assert(changedSfd.DataTypeName == tmpDsName, "The changed data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(changedSfd.DataTypeNameSpace == TEST_NAMESPACE, "The changed data structure has a wrong namespace");
            // Worked count: the two original members were replaced by three, so the length must be
            // 3, not 2 and not 5.
            FrameworkUnitTestAssertion.Assert(changedSfd.Properties.Length == 3, "The changed data structure has a wrong number of properties");
            // Name and namespace did not change, so the same full name must now resolve to a type
            // carrying the new members.
            Type changedType = TypeUtilities.FindTypeByFullName(changedSfd.DataTypeFullName, true /* throwIfNotFound */);
            FrameworkUnitTestAssertion.Assert(dynType != null, "The changed type is not available");
            // The loop checks only that the new names are present; it does not look for text1 or
            // number1 on the regenerated type.
            foreach (DefinedMemberEditor prop in changedSfd.Properties)
            {
                PropertyInfo pi = changedType.GetProperty(prop.RelationshipName);
                FrameworkUnitTestAssertion.AssertNotNull(pi, "The changed type does not have a property '" + prop.RelationshipName + " '");
            }
            // 7) Delete simple flow dta 
            if (DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE,
                    tmpDsName) != null)
            {
                // This removal runs only if every assertion above passed, since there is no
                // finally block. A leftover is removed by step 1 of the next run.
                DataStructureService.Instance
                   .RemoveDataStructureByNamespaceAndName(
                        UserContextHolder.GetCurrent(),
                        TEST_NAMESPACE,
                        tmpDsName);
            }
        }

        /// <summary>
        /// Test that a flow data structure can be imported and has correct members
        /// The object UnitTestsSimpleFlowData was exported from the dev repository
        /// </summary>
        public void TestSimpleFlowDataStructureIsImported()
        {
            // This test creates nothing. It expects a structure with this name to exist already in
            // TEST_NAMESPACE, and it leaves that structure in place afterwards.
            string tmpDsName = "UnitTestsSimpleFlowData";
            // Maps each expected property name to the exact CLR type the generated property must
            // have.
            Dictionary<string, Type> expectedProperties = new Dictionary<string, Type>()
            {
                {"text1", typeof(string) },
                {"number1", typeof(int) },
                {"date1", typeof(DateTime) },
                {"logical1", typeof(bool) },
            };
            // 1) Check the new data structure is create correctly
            SimpleFlowStructure sfd = DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE,
                    tmpDsName) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(sfd, "The data structure is not found");
            FrameworkUnitTestAssertion.Assert(sfd.DataTypeName == tmpDsName, "The data structure has a wrong name");
            FrameworkUnitTestAssertion.Assert(sfd.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
            // Four stored members, one for each entry in expectedProperties.
            FrameworkUnitTestAssertion.Assert(sfd.Properties.Length == 4, "The data structure has a wrong number of properties");
            Type dynType = TypeUtilities.FindTypeByFullName(sfd.DataTypeFullName, true /* throwIfNotFound */);
            FrameworkUnitTestAssertion.Assert(dynType != null, "The data type is not available");

            // GetProperties with no arguments returns only public properties, so a member
            // generated as non-public would count as missing.
            var dynTypeProps =  dynType.GetProperties();
            foreach (var expProp in expectedProperties)
            {
                // FirstOrDefault yields null when no property has the expected name. The
                // comparison is exact and case-sensitive, so a property named Text1 would not
                // match text1.
                PropertyInfo actualTypeProp = dynTypeProps.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(actualTypeProp, "The data type does not have an expected property '{0}'", expProp.Key);
                // Type equality is exact: for number1, a property of type int? or long fails,
                // because only typeof(int) matches.
                FrameworkUnitTestAssertion.Assert(actualTypeProp.PropertyType == expProp.Value, "The data type has a property '{0}' with a wrong type", expProp.Key);
            }
        }

        /// <summary>
        /// Test that a flow data structure can be created with a nullable member
        /// </summary>
        public void TestSimpleFlowDataStructureWithNullableMembers()
        {
            // Shares this temporary name with TestSimpleFlowStructureIsReGenerated. The pre-clean
            // below removes the definition and both possible tables.
            string tmpDsName = "TmpTest_SimpleFlowData";
            // 1) Delete a flow data structure if exists
            if (DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(),
                    TEST_NAMESPACE,
                    tmpDsName) as SimpleFlowStructure != null)
            {
                DataStructureService.Instance
                   .RemoveDataStructureByNamespaceAndName(
                        UserContextHolder.GetCurrent(),
                        TEST_NAMESPACE,
                        tmpDsName);
            }
            // Drop the flow data structure table if any
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(),
                ORMEntityAttribute.GetTableNameFromTypeName(tmpDsName)))
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),
                    ORMEntityAttribute.GetTableNameFromTypeName(tmpDsName));

            // Drop additional tables, if any
            String tableNameForDefinedDataStructure = DefinedDataStructure.GetTableNameForDefinedDataStructure(
                namespaceIn: TEST_NAMESPACE,
                dataStructureNameIn: tmpDsName
            );
            // The second table name is derived from both the namespace and the structure name,
            // while the first uses the structure name alone. It is computed outside the try so the
            // finally block can reuse it.
            if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(),
                tableNameForDefinedDataStructure))
            {
                DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),
                    tableNameForDefinedDataStructure);
            }

            // 2) Create simple flow structure
            SimpleFlowStructure initSfd = new SimpleFlowStructure();
            initSfd.EntityFolderID = DataStructureTests.UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            initSfd.IsAddMode = true;
            initSfd.DataTypeName = tmpDsName;
            initSfd.DataTypeNameSpace = TEST_NAMESPACE;
            // A single member whose Advanced settings set AllowNull with int as the related type.
            // Step 4 expects this to produce a nullable int property rather than a plain int.
            initSfd.Properties = new[] {
                new DefinedMemberEditor()
                {
                    RelationshipName = "number1",
                    FieldType = DefinedFieldType.Integer,
                    Advanced = new DefinedDataTypeDataMember()
                    {
                        RelationshipName = "number1",
                        AllowNull = true,
                        RelatedToDataType = typeof(int).FullName,
                    }
                }
            };
            // The finally block removes the structure and both tables even when the add call or an
            // assertion throws, which frees the shared name for the next test.
            try
            {
                // 3) Add a new data Structure
                DataStructureService.Instance
                    .AddDataStructure(
                        UserContextHolder.GetCurrent(),
                        initSfd
                    );
                // 4) Check the new data structure is create correctly
                SimpleFlowStructure sfd = DataStructureService.Instance
                    .GetDataStructureByNamespaceAndName(
                        UserContextHolder.GetCurrent(),
                        TEST_NAMESPACE,
                        tmpDsName) as SimpleFlowStructure;
                FrameworkUnitTestAssertion.AssertNotNull(sfd, "The data structure is not found");
                FrameworkUnitTestAssertion.Assert(sfd.DataTypeName == tmpDsName, "The data structure has a wrong name");
                FrameworkUnitTestAssertion.Assert(sfd.DataTypeNameSpace == TEST_NAMESPACE, "The data structure has a wrong namespace");
                // Compared with the input length (1 here) rather than a literal, so the check
                // still holds if more members are added to initSfd.
                FrameworkUnitTestAssertion.Assert(sfd.Properties.Length == initSfd.Properties.Length, "The data structure has a wrong number of properties");
                Type dynType = TypeUtilities.FindTypeByFullName(sfd.DataTypeFullName, true /* throwIfNotFound */);
                FrameworkUnitTestAssertion.Assert(dynType != null, "The data type is not available");
                PropertyInfo pi = dynType.GetProperty("number1");
                FrameworkUnitTestAssertion.AssertNotNull(pi, "The data type does not have a property 'number1'");
                // With AllowNull set, the property is expected to be int?. GetInnerType must
                // unwrap it to Int32 and IsNullable must report true, so a plain int property
                // fails the second check.
                FrameworkUnitTestAssertion.Assert(pi.PropertyType.GetInnerType() == typeof(int), "The property inner type is not Int32");
                FrameworkUnitTestAssertion.Assert(pi.PropertyType.IsNullable(), "The property type is not nullable");
            }
            finally
            {

                // Clean up.
                // Delete a flow data structure if exists
                if (DataStructureService.Instance
                    .GetDataStructureByNamespaceAndName(
                        UserContextHolder.GetCurrent(),
                        TEST_NAMESPACE,
                        tmpDsName) != null)
                {
                    // Clean-up follows the same order as the pre-clean at the start: the
                    // definition first, then the type-name table, then the namespace-qualified
                    // table.
                    DataStructureService.Instance
                       .RemoveDataStructureByNamespaceAndName(
                            UserContextHolder.GetCurrent(),
                            TEST_NAMESPACE,
                            tmpDsName);
                }
                // Drop the flow data structure table if any
                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(),
                    ORMEntityAttribute.GetTableNameFromTypeName(tmpDsName)))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),
                        ORMEntityAttribute.GetTableNameFromTypeName(tmpDsName));
                // Drop additional tables, if any
                if (DatabaseDriver.DoesTableExist(Settings.GetSettings().GetDatabaseConnectionString(),
                    tableNameForDefinedDataStructure))
                    DatabaseDriver.DeleteTable(Settings.GetSettings().GetDatabaseConnectionString(),
                        tableNameForDefinedDataStructure);
            }
        }

        /// <summary>
        /// Test that an XML data structure can be created
        /// </summary>
        public void TestXMLPass()
        {
            // Every XML test reuses this fixed record id, so each one first fetches and deletes
            // any stored record with it before creating a new one.
            string xmlDSId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            // A small document with a door root element holding scalar children and a repeated tag
            // element; the root name matches classToTestXmlDS below.
            string xmlClassData = "<door>\r\n" +
                                  "                  <id>1</id>\r\n" +
                                  "                  <name>A green door</name>\r\n" +
                                  "                  <price>12.50</price>\r\n" +
                                  "                  <tags>\r\n" +
                                  "                    <tag>home</tag>\r\n" +
                                  "                    <tag>green</tag>\r\n" +
                                  "                  </tags>\r\n" +
                                  "              </door>";

            string classToTestXmlDS = "door";
            string xmlDataStructureName = "TmpTest_XmlPass";
            // 1) Delete an XML data structure if exists
            XmlDataStructure dataStructure = new ORM<XmlDataStructure>().Fetch(xmlDSId);
            if (dataStructure != null)
                dataStructure.Delete();
            // 2) Create a data structure
            dataStructure = new XmlDataStructure();
            dataStructure.XmlDataStructureId = xmlDSId;
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStructure.EntityName = xmlDataStructureName;
            // An empty array, so no class names are listed for factory generation.
            dataStructure.ClassesToGenerateFactories = new string[0];
            // The XML text is stored as UTF-8 bytes in XmlData, which is what the generator is
            // handed.
            dataStructure.XmlData = Encoding.UTF8.GetBytes(xmlClassData);
            // The generator returns an id, which is written to DataStructuresFolderId before Store
            // persists the record, so the stored record carries that id.
            string id = XmlDataStructureHelper.GenerateXMLDataStructure(dataStructure);
            dataStructure.DataStructuresFolderId = id;
            new ORM<XmlDataStructure>().Store(dataStructure);
            // 3) Check the data structure is available
            NativeDataType dataType = DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(),
                    $"Decisions.XmlStructures.{xmlDataStructureName}",
                    classToTestXmlDS) as NativeDataType;
            // The lookup namespace is the fixed prefix with '.TmpTest_XmlPass' appended, and the
            // name is 'door'. A missing structure and one that is not a NativeDataType both give
            // null here.
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The related data structure is not found");
            // 4) Delete
            dataStructure.Delete();
        }
        /// <summary>
        /// Check if deleted data structure, it is regenerated correctly
        /// </summary>
        public void XmlDataStructureReCreateDeletedStructure()
        {
            // The first call ends by deleting its record, so the second call starts from a deleted
            // structure with the same id and name and checks that generation and lookup succeed
            // again.
            this.TestXMLPass();
            this.TestXMLPass();
        }

        /// <summary>
        /// Test that xml data structure is not generated when no XML data is provided
        /// </summary>
        public void TestXMLWithoutData()
        {
            // Same record id as TestXMLPass, deleted up front if present.
            string xmlDSId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xmlClassData = String.Empty;
            string xmlDataStructureName = "TmpTest_XmlNoData";
            // 1) Delete an XML data structure if exists
            XmlDataStructure dataStructure = new ORM<XmlDataStructure>().Fetch(xmlDSId);
            if (dataStructure != null)
                dataStructure.Delete();
            // 2) Create a data structure
            dataStructure = new XmlDataStructure();
            dataStructure.XmlDataStructureId = xmlDSId;
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStructure.EntityName = xmlDataStructureName;
            dataStructure.ClassesToGenerateFactories = new string[0];
            // Encoding an empty string gives a zero-length array, not null, so the generator
            // receives data that is present but empty.
            dataStructure.XmlData = Encoding.UTF8.GetBytes(xmlClassData);
            try
            {
                // 3) Try to generate the data structure
                string id = XmlDataStructureHelper.GenerateXMLDataStructure(dataStructure);
                // Reached only when generation returned normally, which this test treats as a
                // failure.
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                // 4) Check there is exception, because there is no XML
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                // String.Contains is an ordinal, case-sensitive match, so the exception message
                // must include this exact phrase.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("data is not specified"), "Should have had message about Xml data is not specified");
            }
        }


        /// <summary>
        /// Test that xml data structure is not generated when JSON data is provided instead of XML
        /// </summary>
        public void TestXMLWithJsonData()
        {
            string xmlDSId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            // Valid JSON in a verbatim string, where doubled quotes produce literal quote
            // characters. It is not XML, so the generator is expected to reject it.
            string jsonData = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";
            string xmlDataStructureName = "TmpTest_XmlJson";
            // 1) Delete an XML data structure if exists
            XmlDataStructure dataStructure = new ORM<XmlDataStructure>().Fetch(xmlDSId);
            if (dataStructure != null)
                dataStructure.Delete();
            // 2) Create a data structure
            dataStructure = new XmlDataStructure();
            dataStructure.XmlDataStructureId = xmlDSId;
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStructure.EntityName = xmlDataStructureName;
            dataStructure.ClassesToGenerateFactories = new string[0];
            // Encoded exactly as XML input would be, so only the content differs from TestXMLPass.
            dataStructure.XmlData = Encoding.UTF8.GetBytes(jsonData);
            try
            {
                // 3) Try to generate the data structure
                string id = XmlDataStructureHelper.GenerateXMLDataStructure(dataStructure);
                // As in TestXMLWithoutData, getting here means the JSON was accepted, and the test
                // counts that as a failure.
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                // 4) Check there is exception, because there is no XML
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                // Expects the same 'Invalid Xml' phrase as TestXMLBadlyFormed, not the empty-data
                // message checked by TestXMLWithoutData.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid Xml"), "Should have had message about Xml data is invalid");
            }
        }

        /// <summary>
        /// Test that xml data structure is not generated when the xml is not well formed
        /// </summary>
        public void TestXMLBadlyFormed()
        {
            string xmlDSId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            // Identical to the valid sample except that the closing tags element lacks its '>',
            // which makes the document malformed.
            string xmlClassData = "<door>\r\n" +
                                  "                  <id>1</id>\r\n" +
                                  "                  <name>A green door</name>\r\n" +
                                  "                  <price>12.50</price>\r\n" +
                                  "                  <tags>\r\n" +
                                  "                    <tag>home</tag>\r\n" +
                                  "                    <tag>green</tag>\r\n" +
                                  "                  </tags\r\n" +
                                  "              </door>";

            string xmlDataStructureName = "TmpTest_BadXml";
            // 1) Delete an XML data structure if exists
            XmlDataStructure dataStructure = new ORM<XmlDataStructure>().Fetch(xmlDSId);
            if (dataStructure != null)
                dataStructure.Delete();
            // 2) Create a data structure
            dataStructure = new XmlDataStructure();
            dataStructure.XmlDataStructureId = xmlDSId;
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStructure.EntityName = xmlDataStructureName;
            dataStructure.ClassesToGenerateFactories = new string[0];
            dataStructure.XmlData = Encoding.UTF8.GetBytes(xmlClassData);
            try
            {
                // 3) Try to generate the data structure
                string id = XmlDataStructureHelper.GenerateXMLDataStructure(dataStructure);
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                // 4) Check there is exception
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                // Malformed markup must surface as a BusinessRuleException carrying the same
                // 'Invalid Xml' phrase as the JSON case.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid Xml"), "Should have had message about invalid Xml");
            }
        }

        /// <summary>
        /// Test that an XML data structure is generated correctly 
        /// </summary>
        public void TestXMLWithDataDefinitionAdjustment()
        {
            string xmlDSId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xmlClassData = "<door>\r\n" +
                                  "                  <id>1</id>\r\n" +
                                  "                  <name>A green door</name>\r\n" +
                                  "                  <price>12.50</price>\r\n" +
                                  "                  <tags>\r\n" +
                                  "                    <tag>home</tag>\r\n" +
                                  "                    <tag>green</tag>\r\n" +
                                  "                  </tags>\r\n" +
                                  "              </door>";
            Dictionary<string, Type> expectedProps = new Dictionary<string, Type>()
            {
                {"id", typeof(int) },
                {"name", typeof(string) },
                {"price", typeof(double) },
                {"tags", typeof(string[]) }
            };
            string classToTestXmlDS = "door";
            string xmlDataStructureName = "TmpTest_XmlDef";
            // 1) Delete an XML data structure if exists
            XmlDataStructure dataStructure = new ORM<XmlDataStructure>().Fetch(xmlDSId);
            if (dataStructure != null)
                dataStructure.Delete();
            // 2) Create a data structure
            dataStructure = new XmlDataStructure();
            dataStructure.XmlDataStructureId = xmlDSId;
            dataStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            dataStructure.EntityName = xmlDataStructureName;
            dataStructure.ClassesToGenerateFactories = new string[0];
            dataStructure.XmlData = Encoding.UTF8.GetBytes(xmlClassData);
            // Unlike TestXMLPass, the record is not stored through ORM before the lookup, so this
            // checks that generation alone makes the door class findable.
            string id = XmlDataStructureHelper.GenerateXMLDataStructure(dataStructure);
            dataStructure.DataStructuresFolderId = id;
            //3) Get the related data structure
            NativeDataType dataType = DataStructureService.Instance
                .GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(),
                    $"Decisions.XmlStructures.{xmlDataStructureName}",
                    classToTestXmlDS) as NativeDataType;
            // Same namespace rule as TestXMLPass: the fixed prefix with '.TmpTest_XmlDef'
            // appended, and 'door' as the class name.
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The related data structure is not found");
            dataStructure.Delete();
        }
    }
}
