// Stand-in for the Azure Service Bus client type Microsoft.ServiceBus.Messaging.BrokeredMessage.
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Microsoft.ServiceBus.Messaging
{
    /// <summary>A message: its body is the object given, written with the data contract serializer.</summary>
    public class BrokeredMessage : IDisposable
    {
        private readonly MessageLock messageLock;

        public BrokeredMessage()
        {
        }

        public BrokeredMessage(object serializableObject)
        {
            if (serializableObject != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    new DataContractSerializer(serializableObject.GetType()).WriteObject(stream, serializableObject);
                    Body = stream.ToArray();
                }
            }
        }

        internal BrokeredMessage(StoredMessage stored, MessageLock messageLock)
        {
            MessageId = stored.MessageId;
            Body = stored.Body;
            SequenceNumber = stored.SequenceNumber;
            EnqueuedTimeUtc = stored.EnqueuedTimeUtc;
            DeliveryCount = stored.DeliveryCount;
            this.messageLock = messageLock;
        }

        internal byte[] Body { get; private set; }

        public string MessageId { get; set; }

        public long SequenceNumber { get; private set; }

        public DateTime EnqueuedTimeUtc { get; private set; }

        public int DeliveryCount { get; private set; }

        /// <summary>
        /// The body can be read any number of times in this stub, while the real BrokeredMessage
        /// throws InvalidOperationException on a second GetBody call.
        /// </summary>
        public T GetBody<T>()
        {
            if (Body == null)
                return default(T);
            using (MemoryStream stream = new MemoryStream(Body))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
            }
        }

        private MessageLock Lock
        {
            get
            {
                if (messageLock == null)
                    throw new InvalidOperationException("The operation cannot be completed because the receive mode is not PeekLock.");
                return messageLock;
            }
        }

        public void Complete()
        {
            Lock.Complete();
        }

        public Task CompleteAsync()
        {
            return Task.Run(() => Complete());
        }

        public void Abandon()
        {
            Lock.Abandon();
        }

        /// <summary>
        /// Dispose does nothing in this stub, unlike the real class, which releases the message.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
