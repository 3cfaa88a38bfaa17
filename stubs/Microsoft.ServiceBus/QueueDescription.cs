// Stand-in for the Azure Service Bus client type Microsoft.ServiceBus.Messaging.QueueDescription.
namespace Microsoft.ServiceBus.Messaging
{
    public class QueueDescription
    {
        public QueueDescription(string path)
        {
            Path = path;
        }

        public string Path { get; private set; }

        public long MessageCount { get; internal set; }
    }
}
