/*
 * Tests that saving a JSON schema through JsonSchemaDataStructureHelper produces the expected
 * defined data structures. Each test deletes any record left under its fixed id and fills a
 * JsonSchemaDataStructure with the schema as UTF-8 bytes, a target namespace and the test folder.
 * It then generates and saves the structure, fetches the saved record, and checks the ids of the
 * structures it defines. A finally block deletes the record on any exit from the checks.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public class JsonSchemaDataStructureTests : IUnitTest
    {
        /// <summary>
        /// Folder id assigned as EntityFolderID to every entity these tests create.
        /// </summary>
        public const string UNITTESTS_DATASTRUCTURES_FOLDER_ID = "865d90f6-59e3-11e4-8d5b-002713cdf0f6";

        public void SimpleJsonSchema()
        {
            #region Setup
            var jsonSchemaId = "f4b0992a-a4de-4bbe-8cb4-a24b308df59e";
            // An object schema with three properties, two of them required. The test expects this
            // to yield one structure holding all three.
            string jsonSchema = @"{
	            ""title"": ""Example Schema"",
	            ""type"": ""object"",
	            ""properties"": {
		            ""firstName"": {
			            ""type"": ""string""
		            },
		            ""lastName"": {
			            ""type"": ""string""
		            },
		            ""age"": {
			            ""description"": ""Age in years"",
			            ""type"": ""integer"",
			            ""minimum"": 0
		            }
	            },
	            ""required"": [""firstName"", ""lastName""]
            }";

            var initialTestDS = new ORM<JsonSchemaDataStructure>();

            // The try/finally ties cleanup to the fixed id, so the record is removed even if
            // generation or an assertion throws.
            try
            {

                // Removes a leftover from an earlier run, because generation reuses this fixed id.
                if (initialTestDS.Exists(jsonSchemaId))
                {
                    initialTestDS.Delete(jsonSchemaId);
                }

                var setupData = new JsonSchemaDataStructure();

                // Create Json Schema Structure to test
                setupData.JsonSchemaDataStructureId = jsonSchemaId;
                setupData.EntityName = "Tst_SimpleJsonSchemaStructure";
                setupData.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
                setupData.JsonSchemaData = Encoding.UTF8.GetBytes(jsonSchema);
                setupData.DataTypeNamespace = "Decisions.JsonStructures";

                //Generate Structures
                JsonSchemaDataStructureHelper.GenerateAndSaveJsonSchemaDataStructure(setupData);

                #endregion

                //test verification 
                JsonSchemaDataStructure savedData = initialTestDS.Fetch(jsonSchemaId);

                FrameworkUnitTestAssertion.AssertNotNull(savedData, "Json Data Structure Schema is not saved");
                FrameworkUnitTestAssertion.AssertNotNull(savedData.DefinedDataStructureIDs, "Simple Flow Structures not created");
                // A root object with no definitions section gives exactly one defined structure
                // id.
                FrameworkUnitTestAssertion.Assert(savedData.DefinedDataStructureIDs.Length == 1, "Incorrect No of Simple Flow Data Structures Created: {0} Expected: 1", savedData.DefinedDataStructureIDs.Length);

                // The single id is fetched as a SimpleFlowStructure to inspect its properties.
                var structure = new ORM<SimpleFlowStructure>().Fetch(savedData.DefinedDataStructureIDs[0]);

                FrameworkUnitTestAssertion.AssertNotNull(structure, "Simple Flow Structure not created");

                // firstName, lastName and age give 3. Whether a property is required or optional
                // does not change the count.
                FrameworkUnitTestAssertion.Assert(structure.Properties.Length == 3, "Incorrect No of Properties created: {0} Expected: 3", structure.Properties.Length);

                //simple check to see if the data type is available
                var dataType = structure.DataTypeFullName.FindTypeByFullName(true);
                // Confirms that the structure's DataTypeFullName resolves to a loaded type, not
                // just that the record exists.
                FrameworkUnitTestAssertion.AssertNotNull(dataType, "No Type created for Simple Flow Structure");
            }
            finally
            {
                // Runs on any exit from the try block. It is called even when setup failed before
                // anything was saved.
                initialTestDS.Delete(jsonSchemaId);
            }

        }

        /// <summary>
        /// Uses a schema whose definitions section holds an object type and an enum, both reached
        /// from the root through $ref. The test expects three defined structures and an enum data
        /// type.
        /// </summary>
        public void TestSchemaWithEnumTypesAndReferences()
        {
            #region setup
            var jsonSchemaId = "3218f9d4-93f6-4958-afe7-5f640905390d";
            string jsonSchema = @"{
                 ""$schema"": ""http://json-schema.org/draft-04/schema#"",
                   ""title"": ""Tenant Model Dictionary"",
                    ""definitions"": {
                        ""person"": {
                            ""type"": ""object"",
                            ""required"": [""first_name"", ""last_name"", ""age""],
                            ""properties"": {
                                ""first_name"": {""type"": ""string""},
                                ""last_name"": {""type"": ""string""},
                                ""age"": {""type"": ""integer""}
                            }
                        },
		                ""orgStatusList"": {
                         ""enum"": [
                            ""Active"",
                            ""Inactive"",
                            ""Terminated""
                         ]
                      },
                    }, 
                   ""type"": ""object"",
                    ""properties"": {
                        ""person"": { ""$ref"": ""#/definitions/person"" },
		                ""orgList"" : { ""$ref"" : ""#/definitions/orgStatusList"" }
                    },
                }";

            var initialTestDS = new ORM<JsonSchemaDataStructure>();

            try
            {

                if (initialTestDS.Exists(jsonSchemaId))
                {
                    // SkipDeleteCheck is a static flag set just before deleting. Nothing here sets
                    // it back, so it stays true for code that runs after this test.
                    DefinedDataStructure.SkipDeleteCheck = true;
                    initialTestDS.Delete(jsonSchemaId);
                }
                
                var setupData = new JsonSchemaDataStructure();
                                                
                // Create Json Schema Structure to test
                setupData.JsonSchemaDataStructureId = jsonSchemaId;
                setupData.EntityName = "Tst_ComplexEnumJsonSchemaStructure";
                setupData.EntityFolderID = UNITTESTS_DATASTRUCTURES_FOLDER_ID;
                setupData.JsonSchemaData = Encoding.UTF8.GetBytes(jsonSchema);
                setupData.DataTypeNamespace = "Decisions.JsonStructures";

                //Generate Structures
                JsonSchemaDataStructureHelper.GenerateAndSaveJsonSchemaDataStructure(setupData);

            #endregion

                //test verification 
                JsonSchemaDataStructure savedData = initialTestDS.Fetch(jsonSchemaId);

                FrameworkUnitTestAssertion.AssertNotNull(savedData, "Json Data Structure Schema is not saved");
                FrameworkUnitTestAssertion.AssertNotNull(savedData.DefinedDataStructureIDs, "Complex Flow Structures not created");
                // Three ids are expected for this schema, against one for the flat schema in
                // SimpleJsonSchema.
                FrameworkUnitTestAssertion.Assert(savedData.DefinedDataStructureIDs.Length == 3, "Incorrect No of Complex Flow Data Structures Created: {0} Expected: 3", savedData.DefinedDataStructureIDs.Length);

                //verify enum is created
                var enumStructure = new ORM<EnumDataType>().Fetch(setupData.DataTypeNamespace + ".orgList");
                // The enum is fetched by DataTypeNamespace plus the root property name, giving
                // Decisions.JsonStructures.orgList rather than the definition name orgStatusList.
                FrameworkUnitTestAssertion.AssertNotNull(enumStructure, "Enum Structure not created");
            }
            finally
            {
                // The flag is set again here because during setup it is set only inside the Exists
                // branch, which a first run never enters.
                DefinedDataStructure.SkipDeleteCheck = true;
                initialTestDS.Delete(jsonSchemaId);
            }
        }
    }
}
