/*
 * Keeps one handler per message type in a dictionary that every read and write locks, so handlers
 * can be registered on one thread while lookups run on another.
 */
using System.Collections.Generic;

namespace QuanoLin
{
    public delegate void MessageHandlerDelegate(SocketClient socket, DataPacket packet);

    /// <summary>The handler of each message type; adding a type again replaces its handler.</summary>
    public class MessageHandlerMap
    {
        private readonly Dictionary<MessageTypes, MessageHandlerDelegate> handlers = new Dictionary<MessageTypes, MessageHandlerDelegate>();

        public void Add(MessageTypes messageType, MessageHandlerDelegate handler)
        {
            lock (handlers)
            {
                handlers[messageType] = handler;
            }
        }

        public MessageHandlerDelegate this[MessageTypes messageType]
        {
            get
            {
                lock (handlers)
                {
                    MessageHandlerDelegate handler;
                    // An unregistered type yields null rather than an exception;
                    // ProcessReceivedBytes logs a warning for such packets.
                    return handlers.TryGetValue(messageType, out handler) ? handler : null;
                }
            }
        }
    }
}
