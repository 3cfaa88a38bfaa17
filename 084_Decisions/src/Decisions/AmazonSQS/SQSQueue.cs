using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using Decisions.AWS;

namespace Decisions.AmazonSQS
{
    /// <summary>
    /// An SQS queue kept in the AWS settings: its name in SQS, its region (empty: the settings'
    /// default region) and the name it is registered under with the messaging service.
    /// </summary>
    [DataContract]
    [Writable]
    public class SQSQueue
    {
        [WritableValue]
        [DataMember]
        public string displayName;

        [WritableValue]
        [DataMember]
        public string queueName;

        [WritableValue]
        [DataMember]
        public string region;

        [PropertyClassification(0, "Display Name", new string[] { "Settings" })]
        public string DisplayName
        {
            // An unset display name falls back to the queue name.
            get { return String.IsNullOrEmpty(displayName) ? queueName : displayName; }
            set { displayName = value; }
        }

        [PropertyClassification(1, "Queue Name", new string[] { "Settings" })]
        public string QueueName
        {
            get { return queueName; }
            set { queueName = value; }
        }

        [PropertyClassification(2, "Region", new string[] { "Settings" })]
        public string Region
        {
            get { return region; }
            set { region = value; }
        }

        /// <summary>The name the queue is registered under with the messaging service.</summary>
        public string GetFullQueueName()
        {
            return DisplayName;
        }

        public AmazonAWSRegion GetRegion()
        {
            return String.IsNullOrEmpty(region) ? null : new AmazonAWSRegion(region);
        }

        public override string ToString()
        {
            return GetFullQueueName();
        }
    }
}
