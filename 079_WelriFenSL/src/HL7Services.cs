/*
 * Creates a shared HL7 interface service client on first access and returns that same instance
 * afterwards.
 */
using Decisions.Silverlight.UI;

namespace WelriFen.SL
{
    public static class HL7Services
    {
        private static HL7InterfaceServiceClient hl7InterfaceService;

        public static HL7InterfaceServiceClient HL7InterfaceService
        {
            get 
            {
                return hl7InterfaceService ?? (hl7InterfaceService = new HL7InterfaceServiceClient());
            }
        }
    }
}
