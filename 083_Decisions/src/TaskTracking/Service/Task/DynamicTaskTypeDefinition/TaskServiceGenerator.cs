/*
 * Turns task type records into generated C# source and compiles it. For each task type, a Velocity
 * context holding the record renders two templates: a folder behavior file and a service file,
 * both named from the default namespace and the type's name. The files are stored under one
 * generator id in the code bucket service, along with a fixed list of assembly references, and
 * then every code bucket is rebuilt and compiled. The bulk path fetches every task type and uses
 * AddAfterUserObjects, while the single-type path uses AddOrUpdateFiles.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Decisions.TaskTracking.Service.Task;
using NVelocity;
using TorveNor.Utilities;
using TorveNor.Data.DataTypes;
using TorveNor;
using TorveNor.ServiceLayer.Services.CodeBucket;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.ORMapper;

namespace Decisions.TaskTracking.Service.Task.DynamicTaskTypeDefinition
{
    public class TaskServiceGenerator
    {
        /// <summary>
        /// Key under which generated files are stored in the code bucket; both generation paths
        /// pass it, so they write to the same bucket.
        /// </summary>
        public const string GENERATOR_ID = "TaskServiceGenerator";
        public const string DEFAULT_NAMESPACE = "Decisions.TaskTracking.Service.Task";
        public const string TASK_SERVICE_TEMPLATE = "Decisions.ServiceManagement.Service.Task.DynamicTaskTypeDefinition.Templates.TaskServiceStructure.vm";
        public const string TASK_FOLDER_BEHAVIOR_TEMPLATE = "Decisions.ServiceManagement.Service.Task.DynamicTaskTypeDefinition.Templates.TaskFolderBehaviorStructure.vm";        
        private static Log log = new Log("Tasks");
             
        /// <summary>
        /// Assemblies the generated code is compiled against, each added as a name reference rather
        /// than a file path.
        /// </summary>
        private static string[] DotNetReferences = new string[] {
            "mscorlib.dll",
            "System.dll",
            "System.Core.dll",
            "System.Runtime.Serialization.dll",
            "System.ServiceModel.dll",
            "TorveNor.dll",
            "Decisions.ServiceManagement.Service.dll"
        };
       
        public static void GenerateAllTaskCodeStructure()
        {
            // Fetch returns every stored task type, so the bucket is filled from the whole set in
            // one build.
            ORM<TaskTypeData> conn = new ORM<TaskTypeData>();
            List<FileData> code = new List<FileData>();

            foreach (TaskTypeData tasktype in conn.Fetch())
            {
                // A fresh context per task type keeps each render limited to that type's record
                // under the "tasktype" key.
                VelocityContext context = new VelocityContext();
                context.Put("tasktype", tasktype);
                // For a type named Review this yields
                // "Decisions.TaskTracking.Service.Task.ReviewFolderBehavior.cs"; the service file
                // then becomes "...ReviewService.cs".
                string filename = DEFAULT_NAMESPACE + "." + tasktype.Name + "FolderBehavior.cs";
                log.LogDebug("generating task folder behavior file '{0}'", filename);
                string InitStructureCode = TemplateGenerator.GetCodeFromTemplateForCallingAssembly(context, TASK_FOLDER_BEHAVIOR_TEMPLATE);
                FileData filedata = new FileData(filename, Encoding.UTF8.GetBytes(InitStructureCode));
                filename = DEFAULT_NAMESPACE + "." + tasktype.Name + "Service.cs";
                log.LogDebug("generating task service code file '{0}'", filename);
                string ServiceStructureCode = TemplateGenerator.GetCodeFromTemplateForCallingAssembly(context, TASK_SERVICE_TEMPLATE);
                FileData servicedata = new FileData(filename, Encoding.UTF8.GetBytes(ServiceStructureCode));
                code.Add(filedata);
                code.Add(servicedata);
            }

            // Everything is compiled once after the loop. With no task types, an empty file array
            // is still passed and the build still runs.
            BuildTaskCodeBucketFromFiles(code.ToArray(), BucketUpdateType.AddAfterUserObjects);
        }
        
        public static void BuildTaskCodeBucketFromFiles(FileData[] files, BucketUpdateType updateType)
        {

            HashSet<AbstractAssemblyReference> assemblyReference = new HashSet<AbstractAssemblyReference>();

            foreach (string referenceDLLPath in DotNetReferences)
            {
                // Each entry is wrapped as a name reference before the set is converted to the
                // array the bucket service takes.
                assemblyReference.Add(
                   new AssemblyNameReference(
                       referenceDLLPath));
            }

            // Add it to our code bucket
            CodeBucketService.Instance.AddOrUpdateCodeBucket(UserContextHolder.GetCurrent(),
                                                             GENERATOR_ID,
                                                             files,
                                                             assemblyReference.ToArray(),
                                                             updateType);

            // Compiles the code and updates the external dll.
            CodeBucketHelper.BuildAndCompileAllCodeBuckets();
        }

        /// <summary>
        /// Renders the same two files as the bulk path, but for one task type only.
        /// </summary>
        public static void GenerateTaskCodeStructure(TaskTypeData taskTypeData)
        {
            VelocityContext context = new VelocityContext();
            context.Put("tasktype", taskTypeData);
            string filename = DEFAULT_NAMESPACE + "." + taskTypeData.Name + "FolderBehavior.cs";
            log.LogDebug("generating task folder behavior file");
            string InitStructureCode = TemplateGenerator.GetCodeFromTemplateForCallingAssembly(context, TASK_FOLDER_BEHAVIOR_TEMPLATE);
            FileData filedata = new FileData(filename, Encoding.UTF8.GetBytes(InitStructureCode));
            filename = DEFAULT_NAMESPACE + "." + taskTypeData.Name + "Service.cs";
            log.LogDebug("generating task service code file");
            string ServiceStructureCode = TemplateGenerator.GetCodeFromTemplateForCallingAssembly(context, TASK_SERVICE_TEMPLATE);
            FileData servicedata = new FileData(filename, Encoding.UTF8.GetBytes(ServiceStructureCode));

            // AddOrUpdateFiles is passed here, while the bulk path passes AddAfterUserObjects.
            BuildTaskCodeBucketFromFiles(new FileData[] {filedata,servicedata},
                                         BucketUpdateType.AddOrUpdateFiles);
        }

    }
}
