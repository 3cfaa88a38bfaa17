// Stand-in for the Silverlight platform's type TorveNor.Utilities.Messaging.INotificationBus.
using System;

namespace TorveNor.Utilities.Messaging
{
    /// <summary>A named channel of messages: listeners take the messages of their type.</summary>
    public interface INotificationBus
    {
        string Id { get; }

        /// <summary>Adds a listener for messages of type T (and its subtypes); gives the listener's id.</summary>
        string AddListener<T>(Action<T> listener, MessageThreadOption threadOption);

        void RemoveListener(string listenerId);

        /// <summary>Hands the message to every listener of its type; gives how many there were.</summary>
        int Send(object message);
    }
}
