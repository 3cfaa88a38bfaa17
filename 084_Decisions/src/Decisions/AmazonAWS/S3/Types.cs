/*
 * Data-contract enums whose member names match the S3 canned ACL and grant permission names, for
 * use in serializable models.
 */
using System.Runtime.Serialization;

namespace Decisions.AmazonAWS.S3
{
    [DataContract]
    public enum S3CannedACLWrapper
    {
        AuthenticatedRead,
        BucketOwnerFullControl,
        BucketOwnerRead,
        LogDeliveryWrite,
        NoACL,
        Private,
        PublicRead,
        PublicReadWrite,
    }

    [DataContract]
    public enum S3PermissionWrapper
    {
        FULL_CONTROL,
        READ,
        READ_ACP,
        RESTORE_OBJECT,
        WRITE,
        WRITE_ACP,
    }
}
