// Stand-in for the Azure Service Bus client type Microsoft.ServiceBus.NamespaceManager.
using System.IO;
using System.Linq;
using Microsoft.ServiceBus.Messaging;

namespace Microsoft.ServiceBus
{
    public class NamespaceManager
    {
        private readonly ServiceBusConnection connection;

        private NamespaceManager(ServiceBusConnection connection)
        {
            this.connection = connection;
        }

        public static NamespaceManager CreateFromConnectionString(string connectionString)
        {
            return new NamespaceManager(ServiceBusConnection.Parse(connectionString));
        }

        /// <summary>The queue's description: its path and how many messages it holds (locked ones too).</summary>
        public QueueDescription GetQueue(string path)
        {
            string folder = connection.GetQueueFolder(path);
            long count = Directory.GetFiles(folder, "*" + MessageStore.Extension, SearchOption.AllDirectories).LongCount();
            return new QueueDescription(path) { MessageCount = count };
        }
    }
}
