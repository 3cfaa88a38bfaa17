// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.CodeBucketFile.
using System;
using TorveNor.Data.ORMapper;

namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>A stored source file of a code bucket.</summary>
    [ORMEntity("code_bucket_file")]
    public class CodeBucketFile : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string codeBucketFileId = Guid.NewGuid().ToString();

        [ORMField]
        private string bucketName;

        [ORMField]
        private string fileName;

        [ORMField]
        private byte[] contents;

        public string CodeBucketFileId { get { return codeBucketFileId; } set { codeBucketFileId = value; } }

        public string BucketName { get { return bucketName; } set { bucketName = value; } }

        public string FileName { get { return fileName; } set { fileName = value; } }

        public byte[] Contents { get { return contents; } set { contents = value; } }
    }
}
