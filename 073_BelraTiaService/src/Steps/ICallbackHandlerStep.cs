/*
 * Lets a step receive a caller's response, identified by flow and step tracking IDs.
 */
namespace BelraTia.Service.Steps
{
    internal interface ICallbackHandlerStep
    {
        void HandleResponseFromCaller(string flowTrackingID, string stepTrackingID, AbstractTelephonyRequestType response);
    }
}
