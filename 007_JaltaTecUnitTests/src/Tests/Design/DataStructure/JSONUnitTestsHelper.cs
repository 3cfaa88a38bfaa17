/*
 * Turns the sample JSON of a Json data structure into compiled, registered types. C# classes are
 * generated from the JSON and stored in a code bucket with a fixed set of framework references.
 * Every code bucket is then rebuilt, and newly reported serializable types are registered as
 * native data structures in a folder for that structure.
 * GenerateJsonDataSructureWithNativeDataType runs these steps in that order and returns the folder
 * id that RegisterJsonDataTypes produces.
 */
using System;
using System.Linq;
using System.Text;
using TorveNor.Data.ORMapper;
using TorveNor.Design.DataStructure;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.CodeBucket;
using TorveNor.Utilities.CodeGeneration.CodeBucket;
using Decisions.JSONClassGenerator;
using TorveNor;
using System.Reflection;

namespace JaltaTec.UnitTests.Tests.Design.DataStructure
{
    public class JSONUnitTestsHelper
    {
        /// <summary>
        /// Assembly file names the generated code is compiled against. Each becomes an
        /// AssemblyNameReference when the bucket is written.
        /// </summary>
        internal static string[] DotNetReferences ={
            "mscorlib.dll",
                                          "System.dll",
                                          "System.Core.dll",
                                          "System.Data.dll",
                                          "System.Web.Services.dll",
                                          "System.Runtime.Serialization.dll",
                                          "System.Xml.dll",
                                          "System.Xml.Linq.dll"};
        // Generates the data types of a Json data structure into a code bucket, builds it and registers the new types
        public static string GenerateJsonDataSructureWithNativeDataType(TorveNor.Design.DataStructure.JsonDataStructure jsonDataStructure)
        {
            // The cleaned name feeds the bucket name, the generated namespace and the storage
            // folder path, which keeps the three consistent.
            string jsonStructureName = jsonDataStructure.EntityName.StripInvalidCharactersFromLanguageName();
            string codeBucketName = JsonDataStructureHelper.GetCodeBucketName(jsonStructureName);

            string namespaceName = "Decisions.JsonStructures." + jsonStructureName;

            string jsonData = JSONGenerator.GenerateClasses(jsonDataStructure.JsonData, namespaceName, jsonStructureName);

            var dataTypes = new FileData("JsonDataTypes.cs", System.Text.Encoding.UTF8.GetBytes(jsonData));

            AbstractAssemblyReference[] references = DotNetReferences.Select(r => new AssemblyNameReference(r)).ToArray();

            AbstractAssemblyReference[] refs = references;

            bool isNewBucket = CodeBucketService.Instance.GetCodeBucket(UserContextHolder.GetCurrent(), codeBucketName) == null;
            // ContentAndReferences writes both the single generated file and the reference list
            // into the bucket.
            CodeBucketService.Instance.AddOrUpdateCodeBucket(UserContextHolder.GetCurrent(),
                        codeBucketName, new FileData[] { dataTypes }, refs,
                        BucketUpdateType.ContentAndReferences);

            // All code buckets are built, not only this one, before the new types are read below.
            CodeBucketHelper.BuildAndCompileAllCodeBuckets(null);

            return JSONUnitTestsHelper.RegisterJsonDataTypes(jsonStructureName);
        }

        internal static string RegisterJsonDataTypes(string jsonStructureName)
        {
            string jsonStructureStorageFolderId = GetJsonStorageFolderID(jsonStructureName);

            // Only types that TypeUtilities reports as new after the build are considered for
            // registration.
            var newTypes = TypeUtilities.GetNewTypes();

            foreach (Type newType in newTypes)
            {
                // With inherit set to false, the Serializable attribute must be declared on the
                // type itself. A serializable base class alone does not qualify.
                if (newType.GetCustomAttributes(typeof(SerializableAttribute), false).Length > 0)
                {
                    var existing = DataStructureService.Instance.GetDataStructureByNamespaceAndName(new SystemUserContext(), newType.Namespace, newType.Name);
                    // A type already registered under the same namespace and name is skipped, so
                    // running this again adds no duplicate registration.
                    if (existing == null)
                    {
                        DataStructureService.Instance.RegisterNativeType(new SystemUserContext(), newType.Namespace, newType.Name,
                            jsonStructureStorageFolderId);
                    }
                }
            }
            return jsonStructureStorageFolderId;
        }

        public static string GetJsonStorageFolderID(string jsonStructureName)
        {
            // Builds the sub path "Json Data Structures/" plus the structure name under the folder
            // named DATA STRUCTURES FOLDER and returns its id.
            string id = FolderService.CreateSubPath(new SystemUserContext(), "DATA STRUCTURES FOLDER", "Json Data Structures/" + jsonStructureName);
            return id;
        }
    }
}
