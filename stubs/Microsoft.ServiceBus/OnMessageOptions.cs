// Stand-in for the Azure Service Bus client type Microsoft.ServiceBus.Messaging.OnMessageOptions.
namespace Microsoft.ServiceBus.Messaging
{
    public class OnMessageOptions
    {
        public OnMessageOptions()
        {
            AutoComplete = true;
            MaxConcurrentCalls = 1;
        }

        /// <summary>Completes a message when the callback returns without error.</summary>
        public bool AutoComplete { get; set; }

        public int MaxConcurrentCalls { get; set; }
    }
}
