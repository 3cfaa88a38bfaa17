/*
 * Holds DynamoDB helpers. One maps SortKeyOperation values to SDK query operators. The other
 * builds a DynamoDBContext for a region, using the access key pair from the Amazon EC2 module
 * settings.
 */
using Amazon;
using Amazon.DynamoDBv2;
using Amazon.DynamoDBv2.DataModel;
using Amazon.DynamoDBv2.DocumentModel;
using GarvoMex.AmazonAWS.EC2;
using TorveNor.ServiceLayer;
using System;

namespace Decisions.AWS.DynamoDB
{
    internal static class DynamoDBUtility
    {
        internal static QueryOperator GetQueryOperator(SortKeyOperation sortKeyOp)
        {
            switch (sortKeyOp)
            {
                case SortKeyOperation.BeginsWith:
                    return QueryOperator.BeginsWith;
                case SortKeyOperation.Between:
                    return QueryOperator.Between;
                case SortKeyOperation.Equals:
                    return QueryOperator.Equal;
                case SortKeyOperation.GreaterThan:
                    return QueryOperator.GreaterThan;
                case SortKeyOperation.GreaterThanOrEqualTo:
                    return QueryOperator.GreaterThanOrEqual;
                case SortKeyOperation.LessThan:
                    return QueryOperator.LessThan;
                case SortKeyOperation.LessThanOrEqualTo:
                    return QueryOperator.LessThanOrEqual;
                case SortKeyOperation.None:
                    // None has no DynamoDB counterpart, so it yields -1 cast to QueryOperator
                    // instead of throwing.
                    return (QueryOperator)(-1);
                default:
                    throw new ArgumentException($"Unknown {nameof(SortKeyOperation)}");
            }
        }

        internal static DynamoDBContext GetObjectPersistenceContext(AmazonAWSRegion region)
        {
            AmazonEC2PortalSettings ec2Settings = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings();

            // Both key values must be non-empty, and this is checked before any client is created.
            if (string.IsNullOrEmpty(ec2Settings.KeyName) ||
                string.IsNullOrEmpty(ec2Settings.SecretKeyName))
            {
                throw new Exception("Please set up your Amazon credentials in System/Settings");
            }

            AmazonDynamoDBConfig clientConfig = new AmazonDynamoDBConfig
            {
                RegionEndpoint = AmazonAWSRegion.GetRegionOrDefault(region)
            };
            // A new client and context are built on every call; nothing is shared between calls.
            var client = new AmazonDynamoDBClient(ec2Settings.KeyName, ec2Settings.SecretKeyName, clientConfig);

            return new DynamoDBContext(client);
        }
    }
}
