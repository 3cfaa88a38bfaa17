/*
 * Aspect attribute that guards SAML service methods. Before each call it rejects a caller whose IP
 * address is known but is not localhost. It also rejects every call while SAML is disabled in the
 * module settings.
 */
using System;
using TorveNor;
using TorveNor.AOP;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.SAML.Service
{
    public class SAMLApiCallRestrictionAttribute : AspectMethodAttribute
    {
        private static Log log = new Log("Security");
        public override BeforeMethodInstructions BeforeInvoke(AspectMethodAttribute.BeforeInvokeData beforeInvokeData)
        {
            string ipAddress = UserContextHolder.GetCallerIpAddress();
            // An empty or missing caller IP skips the locality check, so only the enabled setting
            // applies.
            if (!string.IsNullOrEmpty(ipAddress))
            {
                if (!IPVerifier.IPIsLocalHost(ipAddress))
                {
                    throw new Exception("This user context can only be used from localhost");
                }
            }

            if (!ModuleSettingsAccessor<SAMLSettings>.GetSettings().Enabled)
                throw new Exception("SAML is not enabled");

            // do not intercept
            return null;
        }

        public override void AfterInvoke(AspectMethodAttribute.AfterInvokeData afterInvokeData)
        {
        }
    }
}
