/*
 * Sends one record to an Amazon Kinesis stream from a flow step and returns the ID of the shard
 * that received it. Each call builds a new Kinesis client from the current user's AWS credentials
 * and the region resolved from the Region argument. The byte array is wrapped in a stream and sent
 * as a single PutRecord request. AllRegions exposes the SDK's region display names as a
 * serializable list.
 */
using Amazon;
using Amazon.Kinesis;
using Amazon.Kinesis.Model;
using Amazon.Runtime;
using GarvoMex.AmazonAWS.EC2;
using Decisions.AWS;
using Decisions.AWS.AccountHandling;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;

namespace Dravero.AWS
{
    [AutoRegisterMethodsOnClass(true, "Integration/Amazon AWS/Kinesis")]
    public class KinesisSteps
    {
        [DataMember]
        public string[] AllRegions
        {
            get
            {
                // The list is rebuilt from the SDK on every read, so it always matches the regions
                // the referenced SDK knows about.
                return RegionEndpoint.EnumerableAllRegions.Select(x => x.DisplayName).ToArray();
            }
            // The setter discards assigned values; it exists so the property can be a serializable
            // member while its content stays computed.
            set { }
        }

        public string PutRecordStep(byte[] data, string hashKey, string partitionKey, string sequenceNumber, string streamName, AmazonAWSRegion Region)
        {
            AmazonEC2PortalSettings settings = ModuleSettingsAccessor<AmazonEC2PortalSettings>.GetSettings();
            AmazonKinesisConfig config = new AmazonKinesisConfig();
            // Resolves the step's Region argument into the SDK endpoint that the client will call.
            config.RegionEndpoint = AmazonAWSRegion.GetRegionOrDefault(Region);

            // Credentials come from the user context that runs the step, so different users can
            // reach the stream with different AWS accounts.
            AWSCredentials credentials = AWSAccountHelper.CreateAWSCreds(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), true);

            AmazonKinesisClient kinesis = new AmazonKinesisClient(credentials, config);

            PutRecordRequest request = new PutRecordRequest();
            request.Data = new MemoryStream(data);
            request.ExplicitHashKey = hashKey;
            request.PartitionKey = partitionKey;
            request.SequenceNumberForOrdering = sequenceNumber;
            request.StreamName = streamName;
            PutRecordResponse response = kinesis.PutRecord(request);
            // Only the shard ID is returned, and the sequence number in the response is dropped.
            return response.ShardId;
        }
    }
}
