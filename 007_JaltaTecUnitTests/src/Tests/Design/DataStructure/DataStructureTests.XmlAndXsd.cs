/*
 * Generates data structures from XML samples and XSD schemas against the live store, then checks
 * the resulting types. Each test follows the same sequence. It fetches and deletes whatever is
 * stored under a fixed id, then builds a new XmlDataStructure or XSDDataStructure with folder,
 * entity name and the UTF-8 bytes of the sample. It runs the helper's generate method and looks
 * the result up by namespace and root name, in some tests also reflecting over the generated
 * type's properties. Tests with bad input instead expect a BusinessRuleException whose message
 * contains "Invalid Xsd". Every test except TestXSDForNumbersWhereNumberIsAZero reuses one
 * structure id, so each relies on its leading clean-up to remove what an earlier test stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using JaltaTec;
using TorveNor.Design.DataStructure;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor;
using TorveNor.Data.DataTypes;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    /// <summary>
    /// The class keeps no instance fields; the tests are linked only through the persisted store,
    /// where they create and delete structures under shared ids and shared entity names.
    /// </summary>
    public class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Folder assigned as EntityFolderID to every structure created in this file, so all
        /// generated test structures land under the same parent.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";

        #region XML

        /// <summary>
        /// The sample repeats the &lt;name&gt; element. The test only asserts that generation still
        /// yields a NativeDataType for the root; it does not check how the repeated member is typed
        /// or how many properties result.
        /// </summary>
        public void TestXMLWithDuplicateMemberName()
        {
            // Same id as most tests here; the fetch-and-delete below clears whatever an earlier
            // test or run left under it.
            string xmlId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xmlSample = @"<door>
                  <id>1</id>
                  <name>A green door</name>
                  <name>A green door</name>
                  <price>12.50</price>
                  <tags>
                    <tag>home</tag>
                    <tag>green</tag>
                  </tags>
              </door>";
            // Must equal the sample's root element, because the lookup below searches for the
            // structure by this name inside the generated namespace.
            string rootName = "door";
            string xmlName = "TmpTest_XmlDup";

            // clean-up
            XmlDataStructure structure = new ORM<XmlDataStructure>().Fetch(xmlId);
            // The null-conditional call covers the case where nothing is stored under the id yet,
            // such as a first run.
            structure?.Delete();

            // configure a structure
            structure = new XmlDataStructure();
            structure.XmlDataStructureId = xmlId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xmlName;
            // Empty array: no factory classes are requested, so the checks below see only the
            // generated data types.
            structure.ClassesToGenerateFactories = new string[] { };
            // The helper receives the sample as raw UTF-8 bytes rather than as a string.
            structure.XmlData = Encoding.UTF8.GetBytes(xmlSample);
            // generate structure
            string resultFolderId = XmlDataStructureHelper.GenerateXMLDataStructure(structure);
            // The folder id returned by generation is recorded on the structure before the checks
            // and the closing Delete.
            structure.DataStructuresFolderId = resultFolderId;

            // check the results
            NativeDataType dataType =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(), "Decisions.XmlStructures." + xmlName, rootName)
                    as NativeDataType;
            // The lookup namespace is "Decisions.XmlStructures." plus the entity name, for example
            // Decisions.XmlStructures.TmpTest_XmlDup, and the name is the root element. The
            // as-cast gives null when the found structure is not a NativeDataType, so this
            // assertion fails in that case as well as when nothing is found.
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The related data structure is not found");

            // clean-up
            structure.Delete();
        }

        /// <summary>
        /// Checks the exact shape of the type generated from an XML sample: property names,
        /// property count and property types.
        /// </summary>
        public void TestXMLTypeGeneration()
        {
            string xmlId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xmlSample = @"<door>
                  <id>1</id>
                  <name>A green door</name>
                  <price>12.50</price>
                  <tags>
                    <tag>home</tag>
                    <tag>green</tag>
                  </tags>
              </door>";
            // Every leaf element is expected as string, even the numeric-looking 1 and 12.50,
            // because an XML sample carries no type information. The <tags> element, whose
            // children repeat <tag>, is expected as string[]. The root <door> is the type itself,
            // not a property.
            Dictionary<string, Type> expectedProps = new Dictionary<string, Type>()
            {
                { "id", typeof(string) },
                { "name", typeof(string) },
                { "price", typeof(string) },
                { "tags", typeof(string[]) }
            };
            string rootName = "door";
            string xmlName = "TmpTest_XmlGen";

            // clean-up
            XmlDataStructure structure = new ORM<XmlDataStructure>().Fetch(xmlId);
            structure?.Delete();

            // configure a structure
            structure = new XmlDataStructure();
            structure.XmlDataStructureId = xmlId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xmlName;
            structure.ClassesToGenerateFactories = new string[] { };
            structure.XmlData = Encoding.UTF8.GetBytes(xmlSample);
            // generate structure
            string resultFolderId = XmlDataStructureHelper.GenerateXMLDataStructure(structure);
            structure.DataStructuresFolderId = resultFolderId;

            // check the results
            NativeDataType dataType =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(), "Decisions.XmlStructures." + xmlName, rootName)
                    as NativeDataType;
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The related data structure is not found");
            // Full name is namespace plus root, for example
            // Decisions.XmlStructures.TmpTest_XmlGen.door.
            var resultType = TypeUtilities.FindTypeByFullName("Decisions.XmlStructures." +
                xmlName + "." + rootName, true);
            FrameworkUnitTestAssertion.AssertNotNull(resultType, "The data type is not available");

            var props = resultType.GetProperties();
            // The count check and the loop together prove an exact match: the loop finds each
            // expected name and the count rules out extras. Here 4 properties must meet 4 entries.
            FrameworkUnitTestAssertion.Assert(props.Length == expectedProps.Count(),
                "Generated type has a wrong number of properties");
            foreach (var expProp in expectedProps)
            {
                // String == is an ordinal, case-sensitive comparison, so "ID" would not match
                // "id".
                var xProp = props.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(xProp,
                    "The related data structure type does not have an expected property '{0}'", expProp.Key);
                // Exact Type equality, so a derived or nullable type would fail this check.
                FrameworkUnitTestAssertion.Assert(xProp.PropertyType == expProp.Value,
                    "The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }

            // clean-up
            structure.Delete();
        }

        /// <summary>
        /// Generates a type, verifies it, then regenerates the same structure from a changed sample
        /// and verifies that the type now reflects only the new sample.
        /// </summary>
        public void TestXMLTypeReGeneration()
        {
            // Same id as the other tests, so the leading clean-up also removes any structure left
            // by TestXMLTypeGeneration.
            string xmlId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xmlSample = @"<door>
                  <id>1</id>
                  <name>A green door</name>
                  <price>12.50</price>
                  <tags>
                    <tag>home</tag>
                    <tag>green</tag>
                  </tags>
              </door>";
            Dictionary<string, Type> expectedProps = new Dictionary<string, Type>()
            {
                { "id", typeof(string) },
                { "name", typeof(string) },
                { "price", typeof(string) },
                { "tags", typeof(string[]) }
            };
            string rootName = "door";
            string xmlName = "TmpTest_XmlReGen";

            // clean-up
            XmlDataStructure structure = new ORM<XmlDataStructure>().Fetch(xmlId);
            structure?.Delete();

            // configure a structure
            structure = new XmlDataStructure();
            structure.XmlDataStructureId = xmlId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xmlName;
            structure.ClassesToGenerateFactories = new string[] { };
            structure.XmlData = Encoding.UTF8.GetBytes(xmlSample);
            // generate structure
            string resultFolderId = XmlDataStructureHelper.GenerateXMLDataStructure(structure);
            structure.DataStructuresFolderId = resultFolderId;

            // check the results
            NativeDataType dataType =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(
                    UserContextHolder.GetCurrent(), "Decisions.XmlStructures." + xmlName, rootName)
                    as NativeDataType;
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The related data structure is not found");
            var resultType = TypeUtilities.FindTypeByFullName("Decisions.XmlStructures." +
                xmlName + "." + rootName, true);
            FrameworkUnitTestAssertion.AssertNotNull(resultType, "The data type is not available");

            var props = resultType.GetProperties();
            FrameworkUnitTestAssertion.Assert(props.Length == expectedProps.Count(),
                "Generated type has a wrong number of properties");
            foreach (var expProp in expectedProps)
            {
                var xProp = props.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(xProp,
                    "The related data structure type does not have an expected property '{0}'", expProp.Key);
                FrameworkUnitTestAssertion.Assert(xProp.PropertyType == expProp.Value,
                    "The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }

            // change structure
            xmlSample = @"<door>
                  <ID>1</ID>
                  <NAME>A green door</NAME>
                  <PRICE>12.50</PRICE>
              </door>";
            // All element names are upper case and <tags> is gone. Because property names are
            // compared case-sensitively, finding ID, NAME and PRICE proves the type was rebuilt. A
            // type still holding the old four properties would fail the count check, since 4 does
            // not equal 3.
            expectedProps = new Dictionary<string, Type>()
            {
                { "ID", typeof(string) },
                { "NAME", typeof(string) },
                { "PRICE", typeof(string) },
            };
            // Only the bytes change; the id, name and folder stay the same, so regeneration
            // targets the same entity and namespace.
            structure.XmlData = Encoding.UTF8.GetBytes(xmlSample);
            // regenerate structure
            XmlDataStructureHelper.GenerateXMLDataStructure(structure);

            // check the results
            resultType = TypeUtilities.FindTypeByFullName("Decisions.XmlStructures." +
                xmlName + "." + rootName, true);
            // The type is looked up again by the same full name instead of reusing the earlier
            // Type object, which describes the old shape.
            FrameworkUnitTestAssertion.AssertNotNull(resultType, "Data type is not available after changing");

            props = resultType.GetProperties();
            // Expects exactly 3 properties: ID, NAME and PRICE.
            FrameworkUnitTestAssertion.Assert(props.Length == expectedProps.Count(),
                "ReGenerated type has a wrong number of properties");
            foreach (var expProp in expectedProps)
            {
                var xProp = props.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(xProp,
                    "The related data structure type does not have an expected property '{0}'", expProp.Key);
                FrameworkUnitTestAssertion.Assert(xProp.PropertyType == expProp.Value,
                    "The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }

            // clean-up
            structure.Delete();
        }
        #endregion

        #region XSD

        /// <summary>
        /// Generates a structure from a valid schema, stores it explicitly and checks that the root
        /// can be found by namespace and name. Other tests call this method as a building block.
        /// </summary>
        public void TestXSDPass()
        {
            string xsdId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            // The schema declares one named complexType, door, with four typed elements and no
            // top-level element; the lookup below uses the complexType name as the root.
            string xsdSample = @"<?xml version=""1.0"" encoding=""UTF-8""?>
                <xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
                <xs:complexType name=""door"">
                <xs:sequence>
                    <xs:element name=""id"" type=""xs:int""/> 
                    <xs:element name=""name"" type=""xs:string"" />
                    <xs:element name=""price"" type=""xs:double"" />
                    <xs:element name=""created"" type=""xs:date"" />
                </xs:sequence> 
                </xs:complexType>
              </xs:schema>";
            string rootName = "door";
            // Several XSD tests share this name, so they all generate into the namespace
            // Decisions.XSDStructures.TmpTest_XSD.
            string xsdName = "TmpTest_XSD";

            // clean-up
            XSDDataStructure structure = new ORM<XSDDataStructure>().Fetch(xsdId);
            structure?.Delete();

            // configure a structure
            structure = new XSDDataStructure();
            structure.XsdDataStructureId = xsdId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xsdName;
            structure.ClassesToGenerateFactories = new string[] { };
            // XsdData takes an array of files; here it holds a single file named "xsdContent" with
            // the schema bytes.
            structure.XsdData = new FileData[]
            {
                new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdSample))
            };
            // generate structure
            string resultFolderId = XSDDataStructureHelper.GenerateXSDDataStructure(structure);
            structure.DataStructuresFolderId = resultFolderId;
            // Stored after DataStructuresFolderId is set, so the persisted record carries the
            // generated folder id. This is the only test in the file that calls Store itself.
            new ORM<XSDDataStructure>().Store(structure);

            // check the results
            NativeDataType dataType =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    "Decisions.XSDStructures." + xsdName, rootName)
                    as NativeDataType;
            // Namespace here is "Decisions.XSDStructures." plus the entity name, which differs
            // from the XML prefix "Decisions.XmlStructures.".
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The related data structure is not found");

            // clean-up
            structure.Delete();
        }

        /// <summary>
        /// Runs TestXSDPass twice under the same id, folder, name and namespace. The second run
        /// therefore generates over a structure that the first run has already stored and deleted.
        /// </summary>
        public void XsdlDataStructureReCreateDeletedStructure()
        {
            //create the structure for the first time
            TestXSDPass();

            //dont perform any clean up so that the next method will trigger ReCreateDeletedStructure logic
            TestXSDPass();
        }

        /// <summary>
        /// Supplies an XSD file with no content and expects generation to reject it with a
        /// BusinessRuleException mentioning "Invalid Xsd". No root name is needed because no lookup
        /// happens.
        /// </summary>
        public void TestXSDWithoutData()
        {
            string xsdId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xsdSample = "";
            string xsdName = "TmpTest_XSD";

            // clean-up
            XSDDataStructure structure = new ORM<XSDDataStructure>().Fetch(xsdId);
            structure?.Delete();

            // configure a structure
            structure = new XSDDataStructure();
            structure.XsdDataStructureId = xsdId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xsdName;
            structure.ClassesToGenerateFactories = new string[] { };
            // The single file holds the empty payload, so it is the file's content, not its
            // presence, that is missing.
            structure.XsdData = new FileData[]
            {
                new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdSample))
            };
            // generate structure
            try
            {
                string resultFolderId = XSDDataStructureHelper.GenerateXSDDataStructure(structure);
                // Reached only if generation returns normally, which this test treats as failure;
                // the returned folder id is not used.
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                // Both the exception type and the "Invalid Xsd" text in its message are required.
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid Xsd"), "Should have had message about invalid Xsd");
            }
        }

        /// <summary>
        /// Passes valid JSON as the schema file. The payload is not XML at all, so it is expected
        /// to fail as an invalid XSD rather than being treated as another data format.
        /// </summary>
        public void TestXSDWithJsonData()
        {
            string xsdId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xsdSample = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";
            string xsdName = "TmpTest_XSD";

            // clean-up
            XSDDataStructure structure = new ORM<XSDDataStructure>().Fetch(xsdId);
            structure?.Delete();

            // configure a structure
            structure = new XSDDataStructure();
            structure.XsdDataStructureId = xsdId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xsdName;
            structure.ClassesToGenerateFactories = new string[] { };
            structure.XsdData = new FileData[]
            {
                new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdSample))
            };
            // generate structure
            try
            {
                string resultFolderId = XSDDataStructureHelper.GenerateXSDDataStructure(structure);
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                //check that the message contains the text that points somehow to the correct problem
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid Xsd"), "Should have had message about invalid Xsd");
            }
        }

        /// <summary>
        /// The second xs:element tag ends with "/" and no "&gt;", so the document is not
        /// well-formed XML. The rest matches a valid schema, with a complexType named AddressType,
        /// so only the malformed tag can trigger the expected rejection.
        /// </summary>
        public void TestXSDBadlyFormed()
        {
            string xsdId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xsdSample = @"<?xml version=""1.0"" encoding=""UTF-8""?>
<xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
<xs:complexType name=""AddressType"">
    <xs:sequence>
        <xs:element name=""id"" type=""xs:int""/> 
        <xs:element name=""name"" type=""xs:string"" /
    </xs:sequence> 
</xs:complexType>
</xs:schema>";
            string xsdName = "TmpTest_XSD";

            // clean-up
            XSDDataStructure structure = new ORM<XSDDataStructure>().Fetch(xsdId);
            structure?.Delete();

            // configure a structure
            structure = new XSDDataStructure();
            structure.XsdDataStructureId = xsdId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xsdName;
            structure.ClassesToGenerateFactories = new string[] { };
            structure.XsdData = new FileData[]
            {
                new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdSample))
            };
            // generate structure
            try
            {
                string resultFolderId = XSDDataStructureHelper.GenerateXSDDataStructure(structure);
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                //Ccheck that the message contains the text that points somehow to the correct problem
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid Xsd"), "Should have had message about invalid Xsd");
            }
        }

        /// <summary>
        /// Generates a single-element schema and checks that the xs:int element becomes an int
        /// property.
        /// </summary>
        public void TestXSDForNumbersWhereNumberIsAZero()
        {
            // Uses its own id, unlike the other tests, but still the shared name TmpTest_XSD.
            string xsdId = "46DE3EA4-F3EF-4A43-828E-D6D75F6B1367";
            string xsdSample = @"<?xml version=""1.0"" encoding=""UTF-8""?>
                <xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
                <xs:complexType name=""door"">
                <xs:sequence>
                    <xs:element name=""id"" type=""xs:int""/> 
                </xs:sequence> 
                </xs:complexType>
              </xs:schema>";
            string xsdName = "TmpTest_XSD";
            string rootName = "door";

            // clean-up
            XSDDataStructure structure = new ORM<XSDDataStructure>().Fetch(xsdId);
            structure?.Delete();

            // configure a structure
            structure = new XSDDataStructure();
            structure.XsdDataStructureId = xsdId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xsdName;
            structure.ClassesToGenerateFactories = new string[] { };
            structure.XsdData = new FileData[]
            {
                new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdSample))
            };
            // generate structure
            string resultFolderId = XSDDataStructureHelper.GenerateXSDDataStructure(structure);
            structure.DataStructuresFolderId = resultFolderId;

            // check the results
            NativeDataType dataType =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    "Decisions.XSDStructures." + xsdName, rootName)
                    as NativeDataType;
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The related data structure is not found");
            var resultType = TypeUtilities.FindTypeByFullName("Decisions.XSDStructures." +
                xsdName + "." + rootName, true);
            FrameworkUnitTestAssertion.AssertNotNull(resultType, "The data type is not available");

            // check the validation result
            var props = resultType.GetProperties();
            // With exactly one property, props[0] must be id.
            FrameworkUnitTestAssertion.Assert(props.Length == 1, "Generated type should have one property");
            // xs:int maps to int. By contrast, the XML tests get string for a value such as
            // <id>1</id>, since an XML sample carries no declared types.
            FrameworkUnitTestAssertion.Assert(props[0].PropertyType == typeof(int),
                "Generated type should have Number as a first property");

            // clean-up
            structure.Delete();
        }

        /// <summary>
        /// Generates from the same four-element schema as TestXSDPass, without the explicit Store,
        /// and checks that the root structure door can be found.
        /// </summary>
        public void TestXSDWithDataDefinitionAdjustment()
        {
            string xsdId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xsdSample = @"<?xml version=""1.0"" encoding=""UTF-8""?>
                <xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
                <xs:complexType name=""door"">
                <xs:sequence>
                    <xs:element name=""id"" type=""xs:int""/> 
                    <xs:element name=""name"" type=""xs:string"" />
                    <xs:element name=""price"" type=""xs:double"" />
                    <xs:element name=""created"" type=""xs:date"" />
                </xs:sequence> 
                </xs:complexType>
              </xs:schema>";
            Dictionary<string, Type> expectedProps = new Dictionary<string, Type>()
            {
                { "id", typeof(int) },
                { "name", typeof(string) },
                { "price", typeof(double) },
                { "created", typeof(DateTime) }
            };
            string rootName = "door";
            string xsdName = "TmpTest_XSD";

            // clean-up
            XSDDataStructure structure = new ORM<XSDDataStructure>().Fetch(xsdId);
            structure?.Delete();

            // configure a structure
            structure = new XSDDataStructure();
            structure.XsdDataStructureId = xsdId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xsdName;
            structure.ClassesToGenerateFactories = new string[] { };
            structure.XsdData = new FileData[]
            {
                new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdSample))
            };
            // generate structure
            string resultFolderId = XSDDataStructureHelper.GenerateXSDDataStructure(structure);
            structure.DataStructuresFolderId = resultFolderId;

            // check the results
            NativeDataType dataType =
                DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(),
                    "Decisions.XSDStructures." + xsdName, rootName)
                    as NativeDataType;
            FrameworkUnitTestAssertion.AssertNotNull(dataType, "The related data structure is not found");
            // clean-up
            structure.Delete();
        }

        /// <summary>
        /// Declares two elements both named id, typed xs:int and xs:string, and expects rejection
        /// as an invalid XSD. This differs from TestXMLWithDuplicateMemberName, where a repeated
        /// element in an XML sample still produces a structure.
        /// </summary>
        public void TestXSDWithDuplicateMemberName()
        {
            string xsdId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            string xsdSample = @"<?xml version=""1.0"" encoding=""UTF-8""?>
                <xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
                <xs:complexType name=""door"">
                <xs:sequence>
                    <xs:element name=""id"" type=""xs:int""/> 
                    <xs:element name=""id"" type=""xs:string"" />
                    <xs:element name=""price"" type=""xs:double"" />
                    <xs:element name=""created"" type=""xs:date"" />
                </xs:sequence> 
                </xs:complexType>
              </xs:schema>";
            string rootName = "door";
            string xsdName = "TmpTest_XSD";

            // clean-up
            XSDDataStructure structure = new ORM<XSDDataStructure>().Fetch(xsdId);
            structure?.Delete();

            // configure a structure
            structure = new XSDDataStructure();
            structure.XsdDataStructureId = xsdId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = xsdName;
            structure.ClassesToGenerateFactories = new string[] { };
            structure.XsdData = new FileData[]
            {
                new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdSample))
            };
            // generate structure
            try
            {
                string resultFolderId = XSDDataStructureHelper.GenerateXSDDataStructure(structure);
                // Reached only if the duplicate member was accepted, which this test treats as
                // failure.
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                // The same BusinessRuleException type and "Invalid Xsd" message text as for empty,
                // JSON and malformed input are expected here too.
                FrameworkUnitTestAssertion.Assert(ex is BusinessRuleException, "Should have been BusinessRuleException");
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid Xsd"), "Should have had message about invalid Xsd");
            }
        }
        #endregion
    }
}
