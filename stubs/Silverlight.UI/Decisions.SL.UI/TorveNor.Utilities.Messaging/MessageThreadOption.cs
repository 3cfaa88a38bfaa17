// Stand-in for the Silverlight platform's type TorveNor.Utilities.Messaging.MessageThreadOption.
namespace TorveNor.Utilities.Messaging
{
    /// <summary>Where a notification bus hands a message to a listener.</summary>
    public enum MessageThreadOption
    {
        /// <summary>On the thread that sends the message, before Send returns.</summary>
        CurrentThread,

        /// <summary>On the UI thread.</summary>
        UIThread,

        /// <summary>On the listener's own background thread, one message after another.</summary>
        DedicatedThreadQueue
    }
}
