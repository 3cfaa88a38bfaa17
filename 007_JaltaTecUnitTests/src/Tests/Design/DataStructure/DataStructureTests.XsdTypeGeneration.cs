/*
 * Tests that an XSD schema stored on an XSDDataStructure becomes a runtime .NET type whose
 * properties match the schema's elements, and that regenerating after a schema change replaces
 * them. Each test deletes any record left under a fixed id, fills a new XSDDataStructure, and runs
 * XSDDataStructureHelper.GenerateXSDDataStructure. It then looks the result up as a NativeDataType
 * through DataStructureService and as a Type by full name. The full name is
 * "Decisions.XSDStructures." plus the entity name plus the complex type name, here
 * Decisions.XSDStructures.TmpTest_XSD.door. Both tests share the id and names, so each depends on
 * its opening delete to start clean.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Generates a type from a four-element schema and checks that the type has exactly four
        /// public properties, each with the expected name and .NET type.
        /// </summary>
        public void TestXSDTypeGeneration()
        {
            #region Setup
            // This fixed id is shared with TestXSDTypeReGeneration, so whichever test runs second
            // finds and removes the other's record if it was left behind.
            string xsdDataStructureId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";
            
            const string xsdContent = @"<?xml version=""1.0"" encoding=""UTF-8""?>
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

            // Expected mapping: xs:int, xs:string, xs:double and xs:date become int, string,
            // double and DateTime. The keys are compared with == against property names, so case
            // must match exactly.
            var expProps = new Dictionary<string, Type>
                               {
                                   {"id", typeof (int)},
                                   {"name", typeof (string)},
                                   {"price", typeof (double)},
                                   {"created", typeof (DateTime)}
                               };
            
            const string structName = "door";
            const string namespaceName = "TmpTest_XSD";

            var ormXsdDataStructure = new ORM<XSDDataStructure>();

            // Ensure everything is removed
            var testXsdStruct = ormXsdDataStructure.Fetch(xsdDataStructureId, false, false);

            // A record left by an earlier run under this id is deleted here, so generation starts
            // from nothing.
            if (testXsdStruct != null)
                testXsdStruct.Delete();

            // Create XSD Structure to test
            var xsdStruct = new XSDDataStructure();

            xsdStruct.XsdDataStructureId = xsdDataStructureId;
            xsdStruct.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            // The lookups below build the namespace from this same value, so EntityName and the
            // expected namespace must stay in step.
            xsdStruct.EntityName = namespaceName;
            // An empty array rather than null, so no class is named for factory generation.
            xsdStruct.ClassesToGenerateFactories = new string[0];
            // The schema text goes in as UTF-8 bytes inside a single FileData.
            xsdStruct.XsdData = new[] { new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdContent)) };
            // Generation returns a folder id, which is kept on the structure as
            // DataStructuresFolderId.
            var structFolder = XSDDataStructureHelper.GenerateXSDDataStructure(xsdStruct);
            xsdStruct.DataStructuresFolderId = structFolder;
            #endregion
            
            // Check if XSD Data Structure has been created
            var nativeType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Decisions.XSDStructures." + namespaceName, structName) as NativeDataType;

            // The as-cast gives null when nothing is found or the result is not a NativeDataType,
            // and either case fails here.
            FrameworkUnitTestAssertion.AssertNotNull(nativeType, "The related data structure is not found");
            
            // Check if XSD Type has been generated correctly
            var generatedType = ("Decisions.XSDStructures." + namespaceName + "." + structName).FindTypeByFullName(true);

            FrameworkUnitTestAssertion.AssertNotNull(generatedType, "The data type is not available");
            // GetProperties returns public properties only. The count check therefore fails if
            // generation adds any public property beyond the four from the schema.
            var generatedTypeProperties = generatedType.GetProperties();
            FrameworkUnitTestAssertion.Assert(generatedTypeProperties.Length == expProps.Count(), "Generated type has a wrong number of properties");
            foreach (var expProp in expProps)
            {
                // FirstOrDefault gives null for a missing name, and the next assertion checks for
                // that.
                var prop = generatedTypeProperties.FirstOrDefault(p => p.Name == expProp.Key);

                FrameworkUnitTestAssertion.AssertNotNull(prop, "The related data structure type does not have an expected property '{0}'", expProp.Key);
                FrameworkUnitTestAssertion.Assert(prop.PropertyType == expProp.Value, "The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }
            
            ((BaseORMEntity)xsdStruct).Delete();
            
        }

        /// <summary>
        /// Runs the same generation and checks as TestXSDTypeReGeneration's first half. It then
        /// swaps in a changed schema on the same object, regenerates, and checks that the type
        /// under the unchanged full name now carries only the new properties.
        /// </summary>
        public void TestXSDTypeReGeneration()
        {
            #region Setup
            string xsdDataStructureId = "69F2AC3D-FBC4-4629-A55F-9A1AB67D2FFF";

            const string xsdContent = @"<?xml version=""1.0"" encoding=""UTF-8""?>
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

            var expProps = new Dictionary<string, Type>
                               {
                                   {"id", typeof (int)},
                                   {"name", typeof (string)},
                                   {"price", typeof (double)},
                                   {"created", typeof (DateTime)}
                               };

            const string structName = "door";
            const string namespaceName = "TmpTest_XSD";

            var ormXsdDataStructure = new ORM<XSDDataStructure>();

            // Ensure everything is removed
            var testXsdStruct = ormXsdDataStructure.Fetch(xsdDataStructureId, false, false);

            if (testXsdStruct != null)
                testXsdStruct.Delete();

            // Create XSD Structure to test
            var xsdStruct = new XSDDataStructure();

            xsdStruct.XsdDataStructureId = xsdDataStructureId;
            xsdStruct.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            xsdStruct.EntityName = namespaceName;
            xsdStruct.ClassesToGenerateFactories = new string[0];
            xsdStruct.XsdData = new[] { new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdContent)) };
            var structFolder = XSDDataStructureHelper.GenerateXSDDataStructure(xsdStruct);
            xsdStruct.DataStructuresFolderId = structFolder;
            #endregion

            // Check if XSD Data Structure has been created
            var nativeType = DataStructureService.Instance.GetDataStructureByNamespaceAndName(UserContextHolder.GetCurrent(), "Decisions.XSDStructures." + namespaceName, structName) as NativeDataType;

            FrameworkUnitTestAssertion.AssertNotNull(nativeType, "The related data structure is not found");

            // Check if XSD Type has been generated correctly
            var generatedType = ("Decisions.XSDStructures." + namespaceName + "." + structName).FindTypeByFullName(true);

            FrameworkUnitTestAssertion.AssertNotNull(generatedType, "The data type is not available");
            var generatedTypeProperties = generatedType.GetProperties();
            FrameworkUnitTestAssertion.Assert(generatedTypeProperties.Length == expProps.Count(), "Generated type has a wrong number of properties");
            foreach (var expProp in expProps)
            {
                var prop = generatedTypeProperties.FirstOrDefault(p => p.Name == expProp.Key);

                FrameworkUnitTestAssertion.AssertNotNull(prop, "The related data structure type does not have an expected property '{0}'", expProp.Key);
                FrameworkUnitTestAssertion.Assert(prop.PropertyType == expProp.Value, "The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }
            
            #region Change Xsd and ReGenerate Type

            // The element names differ from the first schema only in case, and created is dropped.
            // To pass, the old lowercase properties must be gone: 3 properties, not the 4 from
            // before or 7 if old and new were merged.
            const string xsdContent_Modified = @"<?xml version=""1.0"" encoding=""UTF-8""?>
                <xs:schema xmlns:xs=""http://www.w3.org/2001/XMLSchema"">
                <xs:complexType name=""door"">
                <xs:sequence>
                    <xs:element name=""ID"" type=""xs:int""/> 
                    <xs:element name=""NAME"" type=""xs:string"" />
                    <xs:element name=""PRICE"" type=""xs:double"" />
                </xs:sequence> 
                </xs:complexType>
              </xs:schema>";

            var expReProps = new Dictionary<string, Type>
                               {
                                   {"ID", typeof (int)},
                                   {"NAME", typeof (string)},
                                   {"PRICE", typeof (double)}
                               };

            // Replacing only XsdData on the same object keeps the id, entity name and folder id,
            // so regeneration targets the same namespace and type name.
            xsdStruct.XsdData = new[] { new FileData("xsdContent", Encoding.UTF8.GetBytes(xsdContent_Modified)) };

            // Regenerate Type
            XSDDataStructureHelper.GenerateXSDDataStructure(xsdStruct);

            // The type must be looked up again, because the earlier Type object still describes
            // the first schema's four properties.
            generatedType = ("Decisions.XSDStructures." + namespaceName + "." + structName).FindTypeByFullName(true);

            FrameworkUnitTestAssertion.AssertNotNull(generatedType, "Data type is not available after changing");

            generatedTypeProperties = generatedType.GetProperties();
            // The count must be exactly 3 here. Because the keys differ only by case from the old
            // ones, a leftover lowercase property would raise the count and fail this check.
            FrameworkUnitTestAssertion.Assert(generatedTypeProperties.Length == expReProps.Count(), "ReGenerated type has a wrong number of properties");
            foreach (var expProp in expReProps)
            {
                var prop = generatedTypeProperties.FirstOrDefault(p => p.Name == expProp.Key);

                FrameworkUnitTestAssertion.AssertNotNull(prop, "The related data structure type does not have an expected property '{0}'", expProp.Key);
                FrameworkUnitTestAssertion.Assert(prop.PropertyType == expProp.Value, "The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }
            #endregion

            ((BaseORMEntity)xsdStruct).Delete();
        }
    }
}
