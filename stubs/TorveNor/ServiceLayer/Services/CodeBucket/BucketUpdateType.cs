// Stand-in for the platform's type TorveNor.ServiceLayer.Services.CodeBucket.BucketUpdateType.
namespace TorveNor.ServiceLayer.Services.CodeBucket
{
    /// <summary>How files go into a bucket. The stand-in compiles every bucket together, so both add or replace files by name.</summary>
    public enum BucketUpdateType
    {
        AddOrUpdateFiles,
        AddAfterUserObjects
    }
}
