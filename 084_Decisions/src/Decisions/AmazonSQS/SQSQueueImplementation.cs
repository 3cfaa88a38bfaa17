/*
 * Moves platform messages through one SQS queue, with every call opening and disposing its own SQS
 * client built from the queue's region and the account credentials. The queue URL is looked up
 * once in the constructor and reused by every request. GetMessage is the only place a lease
 * starts: it records the message's receipt handle in receiptHandles under the platform id.
 * CompleteMessageLease, ReleaseMessageLease, RenewMessageLease and IsMessageLocked all act only
 * through that map, so they do nothing for ids this instance did not lease. Stop ends new fetches
 * and hands back every held message.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Amazon.SQS;
using Amazon.SQS.Model;
using Decisions.AWS;
using Decisions.AWS.AccountHandling;
using TorveNor.Data.Messaging;

namespace Decisions.AmazonSQS
{
    /// <summary>
    /// Connects one SQS queue of the settings to the platform's messaging service. Messages are
    /// sent base64-encoded with the platform's message id as an attribute; a fetched message is
    /// held (SQS visibility timeout) until its lease is completed (deleted) or released.
    /// </summary>
    public class SQSQueueImplementation : BaseMessageQueue
    {
        private const string MESSAGE_ID_ATTRIBUTE = "DecisionsMessageId";
        /// <summary>
        /// A leased message stays hidden from other receivers for this many seconds; if a handler
        /// neither completes nor renews it within that time, SQS shows it again.
        /// </summary>
        private const int LEASE_SECONDS = 30;

        private readonly SQSQueue queueDefinition;
        /// <summary>
        /// Maps platform message id to the receipt handle of its current lease; an entry exists
        /// only between a leasing fetch and the complete or release that removes it.
        /// </summary>
        private readonly ConcurrentDictionary<string, string> receiptHandles = new ConcurrentDictionary<string, string>();
        private string queueUrl;
        /// <summary>
        /// Set only by Stop and never cleared, so a stopped instance hands out no more messages.
        /// </summary>
        private bool stopped;

        public SQSQueueImplementation(SQSQueue queueDefinition)
            : base(queueDefinition.GetFullQueueName())
        {
            this.queueDefinition = queueDefinition;
            // Looking the queue up at once makes a queue that cannot be reached fail its sync.
            queueUrl = GetQueueUrl();
        }

        public SQSQueue QueueDefinition
        {
            get { return queueDefinition; }
        }

        private AmazonSQSClient CreateClient()
        {
            AmazonSQSConfig config = new AmazonSQSConfig { RegionEndpoint = AmazonAWSRegion.GetRegionOrDefault(queueDefinition.GetRegion()) };
            return new AmazonSQSClient(AWSAccountHelper.CreateAWSCreds(null, true), config);
        }

        private string GetQueueUrl()
        {
            using (AmazonSQSClient client = CreateClient())
            {
                return client.GetQueueUrl(new GetQueueUrlRequest { QueueName = queueDefinition.QueueName }).QueueUrl;
            }
        }

        /// <summary>
        /// The count adds waiting and in-flight messages, so 5 visible and 2 leased give 7; both
        /// figures are SQS approximations.
        /// </summary>
        public override long MessageCount
        {
            get
            {
                using (AmazonSQSClient client = CreateClient())
                {
                    GetQueueAttributesResponse response = client.GetQueueAttributes(new GetQueueAttributesRequest
                    {
                        QueueUrl = queueUrl,
                        AttributeNames = new List<string> { "ApproximateNumberOfMessages", "ApproximateNumberOfMessagesNotVisible" }
                    });
                    return response.ApproximateNumberOfMessages + response.ApproximateNumberOfMessagesNotVisible;
                }
            }
        }

        /// <summary>
        /// A null message is sent as an empty byte array, so it comes back as zero bytes rather
        /// than null.
        /// </summary>
        public override void PushMessage(string id, byte[] message)
        {
            using (AmazonSQSClient client = CreateClient())
            {
                client.SendMessage(new SendMessageRequest
                {
                    QueueUrl = queueUrl,
                    MessageBody = Convert.ToBase64String(message ?? new byte[0]),
                    MessageAttributes = new Dictionary<string, MessageAttributeValue>
                    {
                        { MESSAGE_ID_ATTRIBUTE, new MessageAttributeValue { DataType = "String", StringValue = id } }
                    }
                });
            }
        }

        /// <summary>
        /// Returns null when stopped or when nothing arrives; a blocking call waits up to 10
        /// seconds, a non-blocking one returns at once.
        /// </summary>
        public override MessageQueueMessage GetMessage(string handlerId, MessageFetchType messageFetchType, bool blockForMessage)
        {
            if (stopped)
                return null;
            using (AmazonSQSClient client = CreateClient())
            {
                ReceiveMessageResponse response = client.ReceiveMessage(new ReceiveMessageRequest
                {
                    QueueUrl = queueUrl,
                    MaxNumberOfMessages = 1,
                    WaitTimeSeconds = blockForMessage ? 10 : 0,
                    VisibilityTimeout = LEASE_SECONDS,
                    MessageAttributeNames = new List<string> { MESSAGE_ID_ATTRIBUTE }
                });
                if (response.Messages == null || response.Messages.Count == 0)
                    return null;
                Message received = response.Messages[0];
                MessageAttributeValue idAttribute;
                // The platform id set by PushMessage is preferred; a message sent by other means
                // falls back to its SQS MessageId.
                string id = received.MessageAttributes != null && received.MessageAttributes.TryGetValue(MESSAGE_ID_ATTRIBUTE, out idAttribute) ? idAttribute.StringValue : received.MessageId;
                // Only NothingLocked keeps the lease; if the same id is leased twice, the later
                // receipt replaces the earlier one in the map.
                if (messageFetchType == MessageFetchType.NothingLocked)
                    receiptHandles[id] = received.ReceiptHandle;
                else
                    // A look or a fetch without a lease gives the message back at once.
                    client.ChangeMessageVisibility(new ChangeMessageVisibilityRequest { QueueUrl = queueUrl, ReceiptHandle = received.ReceiptHandle, VisibilityTimeout = 0 });
                return new MessageQueueMessage(id, Convert.FromBase64String(received.Body));
            }
        }

        /// <summary>
        /// Removing the receipt before deleting makes a second call for the same id, or a call for
        /// an id never leased here, do nothing.
        /// </summary>
        public override void CompleteMessageLease(string handlerId, string id)
        {
            string receipt;
            if (receiptHandles.TryRemove(id, out receipt))
            {
                using (AmazonSQSClient client = CreateClient())
                {
                    client.DeleteMessage(new DeleteMessageRequest { QueueUrl = queueUrl, ReceiptHandle = receipt });
                }
            }
        }

        public override void ReleaseMessageLease(string handlerId, string id)
        {
            string receipt;
            if (receiptHandles.TryRemove(id, out receipt))
                SetVisibility(receipt, 0);
        }

        /// <summary>
        /// TryGetValue rather than TryRemove keeps the lease held; each renewal restarts the
        /// 30-second timeout from the moment of the call.
        /// </summary>
        public override void RenewMessageLease(string handlerId, string id)
        {
            string receipt;
            if (receiptHandles.TryGetValue(id, out receipt))
                SetVisibility(receipt, LEASE_SECONDS);
        }

        private void SetVisibility(string receipt, int seconds)
        {
            using (AmazonSQSClient client = CreateClient())
            {
                client.ChangeMessageVisibility(new ChangeMessageVisibilityRequest { QueueUrl = queueUrl, ReceiptHandle = receipt, VisibilityTimeout = seconds });
            }
        }

        /// <summary>
        /// The new message is pushed before the old one is deleted, so if the push throws, the
        /// consumed message stays leased and returns to the queue after its timeout.
        /// </summary>
        public override void PushAndConsumeMessage(string consumeMessageId, string handlerId, string pushMessageId, byte[] message)
        {
            PushMessage(pushMessageId, message);
            CompleteMessageLease(handlerId, consumeMessageId);
        }

        public override bool IsMessageLocked(string id)
        {
            return receiptHandles.ContainsKey(id);
        }

        public override bool GetMessageWhenHandlerAdded()
        {
            return true;
        }

        /// <summary>Stops giving messages to handlers; the held ones go back to the queue.</summary>
        internal void Stop()
        {
            // stopped is set first so no fetch starts a new lease while the held ones are
            // released; the Keys collection is a snapshot, so removing entries during the loop is
            // allowed.
            stopped = true;
            foreach (string id in receiptHandles.Keys)
                ReleaseMessageLease(null, id);
        }
    }
}
