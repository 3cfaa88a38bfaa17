// Stand-in for the Azure Service Bus client type Microsoft.ServiceBus.Messaging.MessagingEntityNotFoundException.
using System;

namespace Microsoft.ServiceBus.Messaging
{
    public class MessagingEntityNotFoundException : Exception
    {
        public MessagingEntityNotFoundException(string message)
            : base(message)
        {
        }
    }
}
