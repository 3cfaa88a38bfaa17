// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.BucketUpdateType.

namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>How files join a code bucket: replacing those of the same names, or after the files users added.</summary>
    public enum BucketUpdateType
    {
        AddOrUpdateFiles,
        AddAfterUserObjects
    }
}
