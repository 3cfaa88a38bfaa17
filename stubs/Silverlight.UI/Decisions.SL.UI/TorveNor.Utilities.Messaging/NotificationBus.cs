// Stand-in for the Silverlight platform's notification bus (TorveNor.Utilities.Messaging).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TorveNor.SL;

namespace TorveNor.Utilities.Messaging
{
    /// <summary>A bus kept in memory: each listener has a message type and a thread option.</summary>
    public class NotificationBus : INotificationBus
    {
        private class Listener
        {
            public Type MessageType;
            public Action<object> Handler;
            public MessageThreadOption ThreadOption;
            public BlockingCollection<object> Queue;
        }

        private readonly Dictionary<string, Listener> listeners = new Dictionary<string, Listener>();

        public NotificationBus(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }

        public string AddListener<T>(Action<T> listener, MessageThreadOption threadOption)
        {
            if (listener == null)
                throw new ArgumentNullException("listener");
            string id = Guid.NewGuid().ToString();
            Listener entry = new Listener { MessageType = typeof(T), Handler = m => listener((T)m), ThreadOption = threadOption };
            if (threadOption == MessageThreadOption.DedicatedThreadQueue)
            {
                entry.Queue = new BlockingCollection<object>();
                Thread thread = new Thread(() =>
                {
                    foreach (object message in entry.Queue.GetConsumingEnumerable())
                        entry.Handler(message);
                }) { IsBackground = true, Name = "NotificationBus " + Id };
                thread.Start();
            }
            lock (listeners)
                listeners[id] = entry;
            return id;
        }

        public void RemoveListener(string listenerId)
        {
            Listener entry;
            lock (listeners)
            {
                if (listenerId == null || !listeners.TryGetValue(listenerId, out entry))
                    return;
                listeners.Remove(listenerId);
            }
            if (entry.Queue != null)
                entry.Queue.CompleteAdding();
        }

        public int Send(object message)
        {
            if (message == null)
                return 0;
            Listener[] matching;
            lock (listeners)
                matching = listeners.Values.Where(l => l.MessageType.IsInstanceOfType(message)).ToArray();
            foreach (Listener listener in matching)
            {
                switch (listener.ThreadOption)
                {
                    case MessageThreadOption.UIThread:
                        SilverDispatcher.Send(listener.Handler, message);
                        break;
                    case MessageThreadOption.DedicatedThreadQueue:
                        listener.Queue.Add(message);
                        break;
                    default:
                        listener.Handler(message);
                        break;
                }
            }
            return matching.Length;
        }
    }
}
