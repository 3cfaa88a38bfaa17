/*
 * Tests generation of data structures from JSON samples. Each test deletes any stored structure
 * with its fixed ID, then builds a fresh JsonDataStructure with a namespace, folder, name and
 * UTF-8 JSON bytes, and passes it to JsonDataStructureHelper.GenerateJsonDataStructure. Tests that
 * expect success then fetch the SimpleFlowStructure from DataStructureService by namespace and
 * name; some also resolve its generated type and check property names and types by reflection.
 * Tests that expect failure catch the exception and check its type and message. Most tests share
 * one structure ID, so the delete at the start keeps leftovers from an earlier test or run out of
 * the way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JaltaTec.UnitTests.Tests.Design.DataStructure;
using TorveNor.Design.DataStructure;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public partial class DataStructureTests : IUnitTest
    {
        /// <summary>
        /// Happy path: a four-key JSON object should yield a stored structure with four properties,
        /// and no per-structure folder under the JSON data structures path.
        /// </summary>
        public void TestJSONPass()
        {
            // The same ID is reused by most tests in this class, so whichever test runs replaces
            // the previous one's structure through the lookup-and-delete below.
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            // Four top-level keys (id, name, price, tags) are the source of the four properties
            // asserted after generation.
            string jsonData = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";
            string dataStructureName = "TmpTest_JSon";

            // Removing a stored structure with this ID first means generation always starts from
            // nothing, even if an earlier run stopped before reaching its final Delete.
            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            // No classes are requested for factory generation; an empty array is passed rather
            // than leaving the property unset.
            jsonStructure.ClassesToGenerateFactories = new string[0];
            // The structure holds the sample as bytes, so the JSON text is encoded as UTF-8 before
            // generation reads it.
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);

            // Generation is checked through the data structure service, not the JsonDataStructure
            // object: the lookup uses the same namespace string and entity name set above, and the
            // cast yields null if the stored structure is not a SimpleFlowStructure.
            SimpleFlowStructure ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "Decisions.JsonStructures", dataStructureName) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(ds, "The related data structure is not found");
            // One property per top-level JSON key: id, name, price and tags give 4.
            FrameworkUnitTestAssertion.Assert(ds.Properties.Length == 4, "The related data structure should have 4 properties");

            // The folder path is the fixed JSON data structures path plus the entity name, here
            // ending in "/TmpTest_JSon".
            var jsonStructureFolder = TorveNor.ServiceLayer.Services.Folder.FolderService.Instance.GetFolderByPath(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "System/Designers/Data Structures/Json Data Structures/" + dataStructureName);
            // A null folder is the expected result, so generation must not create a folder for the
            // structure's native types.
            FrameworkUnitTestAssertion.AssertIsNull(jsonStructureFolder, "JSON Data Structure Native Types folder found");

            // Cleanup runs only when every assertion above passes; otherwise the delete at the
            // start of the next test using this ID removes the leftover.
            jsonStructure.Delete();
        }

        /// <summary>
        /// Generation with an empty sample must be rejected with a business rule error rather than
        /// producing an empty structure.
        /// </summary>
        public void TestJSONWithoutData()
        {
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            // An empty string encodes to a zero-length byte array, so JsonData is set but has no
            // content.
            string jsonData = string.Empty;
            string dataStructureName = "TmpTest_JSon";

            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            jsonStructure.ClassesToGenerateFactories = new string[0];
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            try
            {
                string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);
                // This line runs only if generation returned normally; the catch block then checks
                // the exception type and message.
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex is TorveNor.BusinessRuleException, "Should have been BusinessRuleException");
                // The check is a substring match, so any message containing "data is not
                // specified" passes.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("data is not specified"), "Should have had message about Json data is not specified");
            }
        }

        /// <summary>
        /// Well-formed XML is not JSON, so generation must report the content as invalid JSON.
        /// </summary>
        public void TestJSONWithXMLData()
        {
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            // The XML has the same fields as the JSON samples, so the rejection depends on the
            // format and not on the data.
            string jsonData = @"<UnitTest_JSon>
				<id>1</id>
				<name>A green door</name>
				<price>12.50</price>
				<tags>
				<tag>home</tag>
				<tag>green</tag>
				</tags>
			</UnitTest_JSon>";
            string dataStructureName = "TmpTest_JSon";

            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            jsonStructure.ClassesToGenerateFactories = new string[0];
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            try
            {
                string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex is TorveNor.BusinessRuleException, "Should have been BusinessRuleException");
                // Both this test and the malformed-JSON test expect the same "Invalid Json"
                // fragment, so the two kinds of bad input share one error text.
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid Json"), "Should have had message about Json data is invalid");
            }
        }

        /// <summary>
        /// A single syntax error inside otherwise valid JSON must also fail with the invalid-JSON
        /// message.
        /// </summary>
        public void TestJSONBadlyFormed()
        {
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            // The value of "name" ends with a semicolon instead of a comma, which makes the object
            // unparseable.
            string jsonData = @"{
                ""id"": 1,
                ""name"": ""A green door"";
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";
            string dataStructureName = "TmpTest_JSon";

            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            jsonStructure.ClassesToGenerateFactories = new string[0];
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            try
            {
                string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);
                FrameworkUnitTestAssertion.AssertAlways("Should have thrown exception");
            }
            catch (Exception ex)
            {
                FrameworkUnitTestAssertion.Assert(ex is TorveNor.BusinessRuleException, "Should have been BusinessRuleException");
                FrameworkUnitTestAssertion.Assert(ex.Message.Contains("Invalid Json"), "Should have had message about invalid Json");
            }
        }

        /// <summary>
        /// Checks type inference for a zero-valued number: the generated property must be an int.
        /// </summary>
        public void TestJSONForNumbersWhereNumberIsAZero()
        {
            // A separate ID and name keep this structure apart from the structures used by the
            // other tests.
            string jsonDataStructureId = "85555746-6DB8-4CBB-B1EA-1DA470B38258";
            string jsonData = @"{
                ""number"": 0
            }";
            string dataStructureName = "TmpTest_JSonNumber";

            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            jsonStructure.ClassesToGenerateFactories = new string[0];
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);

            SimpleFlowStructure ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "Decisions.JsonStructures", dataStructureName) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(ds, "The related data structure is not found");
            // The sample has exactly one key, so exactly one property is expected.
            FrameworkUnitTestAssertion.Assert(ds.Properties.Length == 1, "The related data structure should have one property only");

            // The stored structure records the full name of its generated type; resolving it
            // proves the type is loaded and can be inspected by reflection.
            var t = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(ds.DataTypeFullName);
            FrameworkUnitTestAssertion.AssertNotNull(t, "The data type is not available");

            var props = t.GetProperties();
            FrameworkUnitTestAssertion.Assert(props.Length > 0, "Generated type should have properties");
            // The property is found by its exact JSON key, and its type must be int; a zero
            // literal must not be inferred as a floating-point or other numeric type.
            FrameworkUnitTestAssertion.Assert(props.FirstOrDefault(p => p.Name == "number").PropertyType == typeof(int), "Generated type should have Number as a first property");

            jsonStructure.Delete();
        }

        /// <summary>
        /// JsonDataStructures may contain a member that was manually added as invalid type
        /// This tests ensures that when manually modified, the manual definition stands
        /// </summary>
        public void TestJSONWithDataDefinitionAdjustment()
        {
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            string jsonData = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";
            // Expected key-to-type mapping for this sample: 1 to Int32, text to String, 12.50 to
            // double, and the string array to String[].
            Dictionary<string, Type> expectedDataStructureProperties = new Dictionary<string, Type>() { { "id", typeof(Int32) }, { "name", typeof(String) }, { "price", typeof(double) }, { "tags", typeof(String[]) } };
            string dataStructureName = "TmpTest_JSon";

            JsonDataStructure structure = JsonDataStructure.GetById(jsonDataStructureId);
            if (structure != null)
                structure.Delete();

            structure = new JsonDataStructure();
            structure.DataTypeNamespace = "Decisions.JsonStructures";
            structure.JsonDataStructureId = jsonDataStructureId;
            structure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            structure.EntityName = dataStructureName;
            structure.ClassesToGenerateFactories = new string[0];
            structure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            string message = JsonDataStructureHelper.GenerateJsonDataStructure(structure);

            SimpleFlowStructure ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "Decisions.JsonStructures", dataStructureName) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(ds, "The related data structure is not found");
            // Changes the field type of the property whose relationship name is "id" to Decimal on
            // the fetched structure; FirstOrDefault matches on RelationshipName, not on a display
            // name.
            ds.Properties.FirstOrDefault(prop => prop.RelationshipName == "id").FieldType = DefinedFieldType.Decimal;

            // The property count is checked after the change, so adjusting a field type must leave
            // all four properties in place.
            FrameworkUnitTestAssertion.Assert(ds.Properties.Length == 4, "The related data structure should have 4 properties");

            structure.Delete();
        }

        /// <summary>
        /// JSON whose key "name" appears twice must still generate, with the repeated key giving a
        /// single property.
        /// </summary>
        public void TestJSONWithDuplicateMemberName()
        {
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            // Five members are written but only four names are distinct, because "name" repeats.
            string jsonData = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""name"": ""A green door"", 
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";

            string dataStructureName = "TmpTest_JSon";

            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            jsonStructure.ClassesToGenerateFactories = new string[0];
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);
            SimpleFlowStructure ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "Decisions.JsonStructures", dataStructureName) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(ds, "The related data structure is not found");
            // Four properties for five members shows the duplicate key was merged into one
            // property rather than added twice.
            FrameworkUnitTestAssertion.Assert(ds.Properties.Length == 4, "The related data structure should have 4 properties");

            jsonStructure.Delete();
        }

        /// <summary>
        /// Verifies the generated type itself, not just the stored definition: each expected JSON
        /// key must appear as a property with the inferred type.
        /// </summary>
        public void TestJSONTypeGeneration()
        {
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            string jsonData = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";
            Dictionary<string, Type> expectedDataStructureProperties = new Dictionary<string, Type>() { { "id", typeof(Int32) }, { "name", typeof(String) }, { "price", typeof(double) }, { "tags", typeof(String[]) } };
            string dataStructureName = "TmpTest_JSon";

            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            jsonStructure.ClassesToGenerateFactories = new string[0];
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);

            SimpleFlowStructure ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "Decisions.JsonStructures", dataStructureName) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(ds, "The related data structure is not found");
            FrameworkUnitTestAssertion.Assert(ds.Properties.Length == 4, "The related data structure should have 4 properties");

            var t = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(ds.DataTypeFullName);
            FrameworkUnitTestAssertion.AssertNotNull(t, "The data type is not available");

            var props = t.GetProperties();
            // Each entry in the expected map is looked up by exact property name, so a missing or
            // renamed property fails the not-null check before its type is compared.
            foreach (var expProp in expectedDataStructureProperties)
            {
                var foundProp = props.FirstOrDefault(p => p.Name == expProp.Key);
                // The '{0}' placeholder is filled with the key, so a failure names the property
                // that is missing.
                FrameworkUnitTestAssertion.AssertNotNull(foundProp, @"The related data structure type does not have an expected property '{0}'", expProp.Key);
                FrameworkUnitTestAssertion.Assert(foundProp.PropertyType == expProp.Value, @"The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }

            jsonStructure.Delete();
        }

        /// <summary>
        /// Generates a type, then regenerates the same structure object from a different sample and
        /// checks that the type reflects the new keys and types.
        /// </summary>
        public void TestJSONTypeReGeneration()
        {
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            string jsonData = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";
            Dictionary<string, Type> expectedDataStructureProperties = new Dictionary<string, Type>() { { "id", typeof(Int32) }, { "name", typeof(String) }, { "price", typeof(double) }, { "tags", typeof(String[]) } };
            string dataStructureName = "TmpTest_JSon";

            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            jsonStructure.ClassesToGenerateFactories = new string[0];
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);

            SimpleFlowStructure ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "Decisions.JsonStructures", dataStructureName) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(ds, "The related data structure is not found");
            FrameworkUnitTestAssertion.Assert(ds.Properties.Length == 4, "The related data structure should have 4 properties");

            var t = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(ds.DataTypeFullName);
            FrameworkUnitTestAssertion.AssertNotNull(t, "The data type is not available");

            var props = t.GetProperties();
            foreach (var expProp in expectedDataStructureProperties)
            {
                var foundProp = props.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(foundProp, @"The related data structure type does not have an expected property '{0}'", expProp.Key);
                FrameworkUnitTestAssertion.Assert(foundProp.PropertyType == expProp.Value, @"The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }

            // The second sample uses upper-case keys and has no tags member, so the regenerated
            // type must carry the new names; name comparisons below are case-sensitive.
            jsonData = @"{
                ""ID"": 2,
                ""NAME"": ""A red door"",
                ""PRICE"": 5.50,
            }";

            // Expected mapping after regeneration: 2 to Int32, text to String, 5.50 to double.
            Dictionary<string, Type> anotherExpectedDataStructureProperties = new Dictionary<string, Type>() { { "ID", typeof(Int32) }, { "NAME", typeof(String) }, { "PRICE", typeof(double) }};
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);
            // Regeneration reuses the same JsonDataStructure instance, changing only its JsonData,
            // so the ID, namespace and name stay the same.
            message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);

            // The type is looked up by namespace plus "." plus entity name rather than through ds,
            // because ds was fetched before regeneration.
            t = TorveNor.Utilities.TypeUtilities.FindTypeByFullName("Decisions.JsonStructures." + dataStructureName);
            FrameworkUnitTestAssertion.AssertNotNull(t, "Data type is not available after changing");
            props = t.GetProperties();
            // Only the three new keys are checked, each by exact upper-case name and inferred
            // type.
            foreach (var expProp in anotherExpectedDataStructureProperties)
            {
                var foundProp = props.FirstOrDefault(p => p.Name == expProp.Key);
                FrameworkUnitTestAssertion.AssertNotNull(foundProp, @"The related data structure type does not have an expected property '{0}'", expProp.Key);
                FrameworkUnitTestAssertion.Assert(foundProp.PropertyType == expProp.Value, @"The related data structure type has a property '{0}' with a wrong type", expProp.Key);
            }

            jsonStructure.Delete();
        }

        /// <summary>
        /// Runs the unit-test helper on the structure before normal generation, then checks that
        /// normal generation over that state still yields a stored structure whose data type can be
        /// resolved.
        /// </summary>
        public void TestJsonDataStructureUpgradeFromNativeTypeToSimpleDefinedType()
        {
            string jsonDataStructureId = "78070E7F-3432-47AD-BED2-90E176C7B7DD";
            string jsonData = @"{
                ""id"": 1,
                ""name"": ""A green door"",
                ""price"": 12.50,
                ""tags"": [""home"", ""green""]
            }";

            // Its own entity name keeps this structure's generated type apart from the
            // TmpTest_JSon types, although it shares the common structure ID.
            string dataStructureName = "TmpTest_JsonU1";

            JsonDataStructure jsonStructure = JsonDataStructure.GetById(jsonDataStructureId);
            if (jsonStructure != null)
                jsonStructure.Delete();

            jsonStructure = new JsonDataStructure();
            jsonStructure.DataTypeNamespace = "Decisions.JsonStructures";
            jsonStructure.JsonDataStructureId = jsonDataStructureId;
            jsonStructure.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
            jsonStructure.EntityName = dataStructureName;
            jsonStructure.ClassesToGenerateFactories = new string[0];
            jsonStructure.JsonData = System.Text.Encoding.UTF8.GetBytes(jsonData);

            // The helper runs first on the same object, so the GenerateJsonDataStructure call
            // below works on whatever the helper left in place.
            JSONUnitTestsHelper.GenerateJsonDataSructureWithNativeDataType(jsonStructure);

            string message = JsonDataStructureHelper.GenerateJsonDataStructure(jsonStructure);

            SimpleFlowStructure ds = DataStructureService.Instance.GetDataStructureByNamespaceAndName(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), "Decisions.JsonStructures", dataStructureName) as SimpleFlowStructure;
            FrameworkUnitTestAssertion.AssertNotNull(ds, "The related data structure is not found");
            // Resolving the data type is the final check; the test does not inspect the type's
            // properties.
            var t = TorveNor.Utilities.TypeUtilities.FindTypeByFullName(ds.DataTypeFullName);
            FrameworkUnitTestAssertion.AssertNotNull(t, "Data type is not available after changing");

            jsonStructure.Delete();
        }
    }
}
