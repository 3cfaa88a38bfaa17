// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketService.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TorveNor.Data.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>
    /// Code buckets: named sets of C# source files, kept in the platform database. Adding,
    /// updating or removing files compiles all the buckets (CodeBucketHelper) and loads the result,
    /// so that their types can be found by name.
    /// </summary>
    public class CodeBucketService
    {
        private static readonly CodeBucketService instance = new CodeBucketService();

        public static CodeBucketService Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Puts the files into the bucket (a file of the same name is replaced), compiles all the
        /// buckets and loads them; gives the loaded assembly. A compile error is thrown and the
        /// bucket is left as it was.
        /// </summary>
        public Assembly AddOrUpdateCodeBucket(AbstractUserContext userContext, string bucketName, CodeFileData[] files, AbstractAssemblyReference[] references)
        {
            return Update(bucketName, (files ?? new CodeFileData[0]).Select(f => new KeyValuePair<string, byte[]>(f.FileName, f.Contents)), references);
        }

        public Assembly AddOrUpdateCodeBucket(AbstractUserContext userContext, string bucketName, FileData[] files, AbstractAssemblyReference[] references, BucketUpdateType updateType)
        {
            return Update(bucketName, (files ?? new FileData[0]).Select(f => new KeyValuePair<string, byte[]>(f.FileName, f.Contents)), references);
        }

        /// <summary>Takes files out of a bucket and compiles the buckets again.</summary>
        public void RemoveCodeBucketCodeFiles(AbstractUserContext userContext, string bucketName, string[] fileNames)
        {
            ORM<CodeBucketFile> orm = new ORM<CodeBucketFile>();
            foreach (CodeBucketFile file in orm.Fetch(new FieldWhereCondition("bucket_name", QueryMatchType.Equals, bucketName)).Where(f => (fileNames ?? new string[0]).Contains(f.FileName)))
            {
                orm.Delete(file);
            }
            CodeBucketHelper.BuildAndCompileAllCodeBuckets();
        }

        private static Assembly Update(string bucketName, IEnumerable<KeyValuePair<string, byte[]>> files, AbstractAssemblyReference[] references)
        {
            ORM<CodeBucketFile> orm = new ORM<CodeBucketFile>();
            Dictionary<string, CodeBucketFile> stored = orm.Fetch(new FieldWhereCondition("bucket_name", QueryMatchType.Equals, bucketName))
                .ToDictionary(f => f.FileName, f => f);
            List<CodeBucketFile> changed = new List<CodeBucketFile>();
            foreach (KeyValuePair<string, byte[]> file in files)
            {
                CodeBucketFile entry;
                if (!stored.TryGetValue(file.Key, out entry))
                {
                    entry = new CodeBucketFile { BucketName = bucketName, FileName = file.Key };
                }
                entry.Contents = file.Value;
                changed.Add(entry);
            }
            CodeBucketHelper.SetReferences(bucketName, references);
            Assembly assembly = CodeBucketHelper.Compile(changed);
            foreach (CodeBucketFile entry in changed)
            {
                orm.Store(entry);
            }
            return assembly;
        }
    }
}
