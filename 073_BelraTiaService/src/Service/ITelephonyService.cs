/*
 * Declares one lookup from a phone number to a flow ID for a user context.
 */
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;

namespace BelraTia.Service.Service
{
    public interface ITelephonyService
    {
        string GetFlowIDForNumber(AbstractUserContext context, string phoneNumber);
    }
}
