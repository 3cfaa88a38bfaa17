// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketService.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>
    /// Code buckets: named sets of C# source files, kept in the platform database. Adding or
    /// updating files compiles the whole bucket (CodeBucketHelper) and loads it, so that its types
    /// can be found by name.
    /// </summary>
    public class CodeBucketService
    {
        private static readonly CodeBucketService instance = new CodeBucketService();

        public static CodeBucketService Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Stores the files in the bucket (a file of the same name is replaced) and compiles and
        /// loads the bucket; gives the loaded assembly. A compile error is thrown and nothing is stored.
        /// </summary>
        public Assembly AddOrUpdateCodeBucket(AbstractUserContext userContext, string bucketName, CodeFileData[] files, AbstractAssemblyReference[] references)
        {
            ORM<CodeBucketFile> orm = new ORM<CodeBucketFile>();
            Dictionary<string, CodeBucketFile> stored = orm.Fetch(new FieldWhereCondition("bucket_name", QueryMatchType.Equals, bucketName))
                .ToDictionary(f => f.FileName, f => f);
            foreach (CodeFileData file in files ?? new CodeFileData[0])
            {
                CodeBucketFile entry;
                if (!stored.TryGetValue(file.FileName, out entry))
                {
                    entry = new CodeBucketFile { BucketName = bucketName, FileName = file.FileName };
                    stored[file.FileName] = entry;
                }
                entry.Contents = file.Contents;
            }
            Assembly assembly = CodeBucketHelper.Compile(
                bucketName,
                stored.Values.Select(f => new KeyValuePair<string, string>(f.FileName, Encoding.UTF8.GetString(f.Contents ?? new byte[0]))),
                (references ?? new AbstractAssemblyReference[0]).Select(r => r.GetAssemblyPath()));
            foreach (CodeBucketFile entry in stored.Values)
            {
                orm.Store(entry);
            }
            return assembly;
        }

        /// <summary>
        /// Stores the files in the bucket without compiling it (a file of the same name is
        /// replaced) and keeps its references for CodeBucketHelper.BuildAndCompileAllCodeBuckets
        /// (added by issue 7).
        /// </summary>
        public void AddOrUpdateCodeBucket(AbstractUserContext userContext, string bucketName, TorveNor.Data.DataTypes.FileData[] files, AbstractAssemblyReference[] references, BucketUpdateType updateType)
        {
            ORM<CodeBucketFile> orm = new ORM<CodeBucketFile>();
            Dictionary<string, CodeBucketFile> stored = orm.Fetch(new FieldWhereCondition("bucket_name", QueryMatchType.Equals, bucketName))
                .ToDictionary(f => f.FileName, f => f);
            foreach (TorveNor.Data.DataTypes.FileData file in files ?? new TorveNor.Data.DataTypes.FileData[0])
            {
                CodeBucketFile entry;
                if (!stored.TryGetValue(file.FileName, out entry))
                {
                    entry = new CodeBucketFile { BucketName = bucketName, FileName = file.FileName };
                }
                entry.Contents = file.Contents;
                orm.Store(entry);
            }
            CodeBucketHelper.SetReferences(bucketName, references);
        }

        /// <summary>Removes files from a bucket (added by issue 7).</summary>
        public void RemoveCodeBucketCodeFiles(AbstractUserContext userContext, string bucketName, string[] fileNames)
        {
            ORM<CodeBucketFile> orm = new ORM<CodeBucketFile>();
            foreach (CodeBucketFile file in orm.Fetch(new FieldWhereCondition("bucket_name", QueryMatchType.Equals, bucketName)))
            {
                if ((fileNames ?? new string[0]).Contains(file.FileName))
                    orm.Delete(file);
            }
        }
    }
}
