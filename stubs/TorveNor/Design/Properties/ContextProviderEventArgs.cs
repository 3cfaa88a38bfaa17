// Stand-in for the platform's type TorveNor.Design.Properties.ContextProviderEventArgs.
using System;

namespace TorveNor.Design.Properties
{
    /// <summary>What changed in a context provider, and at which path of its properties.</summary>
    public class ContextProviderEventArgs : EventArgs
    {
        public ContextProviderEventArgs(ContextProviderEventType eventType, params string[] path)
        {
            EventType = eventType;
            Path = path ?? new string[0];
        }

        /// <summary>The event about a node.</summary>
        public ContextProviderEventArgs(ContextProviderEventType eventType, ContextNode node, params string[] path)
            : this(eventType, path)
        {
            Node = node;
        }

        /// <summary>The node the event is about, where there is one.</summary>
        public ContextNode Node { get; private set; }

        public ContextProviderEventType EventType { get; private set; }

        public string[] Path { get; private set; }
    }

    /// <summary>Tells of a change in a context provider.</summary>
    public delegate void ContextProviderEventHandler(IContextProvider sender, ContextProviderEventArgs args);
}
