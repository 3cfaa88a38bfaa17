// Stand-in for the Azure Service Bus client type Microsoft.ServiceBus.Messaging.QueueClient.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Microsoft.ServiceBus.Messaging
{
    /// <summary>Sends to and receives from one queue; OnMessageAsync pumps its messages to a callback until Close.</summary>
    public class QueueClient
    {
        private readonly MessageStore store;
        private readonly List<Thread> pumps = new List<Thread>();
        private volatile bool closed;

        private QueueClient(string path, ReceiveMode mode, MessageStore store)
        {
            Path = path;
            Mode = mode;
            this.store = store;
        }

        public string Path { get; private set; }

        public ReceiveMode Mode { get; private set; }

        public bool IsClosed
        {
            get { return closed; }
        }

        public static QueueClient CreateFromConnectionString(string connectionString, string path)
        {
            return CreateFromConnectionString(connectionString, path, ReceiveMode.PeekLock);
        }

        public static QueueClient CreateFromConnectionString(string connectionString, string path, ReceiveMode mode)
        {
            ServiceBusConnection connection = ServiceBusConnection.Parse(connectionString);
            return new QueueClient(path, mode, new MessageStore(connection.GetQueueFolder(path)));
        }

        private void CheckOpen()
        {
            if (closed)
                throw new ObjectDisposedException("QueueClient", "The queue client is closed.");
        }

        public void Send(BrokeredMessage message)
        {
            CheckOpen();
            store.Send(message.MessageId, message.Body);
        }

        /// <summary>The next message, waiting for one up to serverWaitTime; null when none came.</summary>
        public BrokeredMessage Receive(TimeSpan serverWaitTime)
        {
            CheckOpen();
            return store.Receive(Mode, serverWaitTime);
        }

        public BrokeredMessage Receive()
        {
            return Receive(TimeSpan.FromMinutes(1));
        }

        /// <summary>
        /// Hands each message to the callback on MaxConcurrentCalls threads until the client is
        /// closed. With AutoComplete a message the callback took without error is completed; a
        /// peek-locked message whose callback failed is abandoned (back to the queue).
        /// </summary>
        public void OnMessageAsync(Func<BrokeredMessage, Task> callback, OnMessageOptions options)
        {
            CheckOpen();
            options = options ?? new OnMessageOptions();
            for (int i = 0; i < Math.Max(1, options.MaxConcurrentCalls); i++)
            {
                Thread pump = new Thread(() => Pump(callback, options)) { IsBackground = true, Name = "QueueClient " + Path };
                lock (pumps)
                {
                    pumps.Add(pump);
                }
                pump.Start();
            }
        }

        private void Pump(Func<BrokeredMessage, Task> callback, OnMessageOptions options)
        {
            while (!closed)
            {
                BrokeredMessage message = store.TryReceive(Mode);
                if (message == null)
                {
                    Thread.Sleep(100);
                    continue;
                }
                try
                {
                    callback(message).Wait();
                    if (options.AutoComplete && Mode == ReceiveMode.PeekLock)
                        message.Complete();
                }
                catch (Exception)
                {
                    if (Mode == ReceiveMode.PeekLock)
                        message.Abandon();
                }
            }
        }

        public void Close()
        {
            closed = true;
        }
    }
}
