// Stand-in for the Azure Service Bus client type Microsoft.ServiceBus.Messaging.ReceiveMode.
namespace Microsoft.ServiceBus.Messaging
{
    public enum ReceiveMode
    {
        PeekLock,
        ReceiveAndDelete
    }
}
