/*
 * Holds the log category shared by the module's three loggers.
 */
namespace Decisions.AzureServiceBus
{
    class AzureConstants
    {
        public const string LOG_CAT = "Azure Service Bus";
    }
}
