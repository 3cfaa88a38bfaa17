/*
 * Process-wide, time-bound store of pending SAML auth and logout requests, keyed by request Id.
 * Both the login and logout services use it, so a response's InResponseTo can be traced back to
 * the request that produced it.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Linq;
using Decisions.SAML;
using TorveNor.ServiceLayer;
using System.Web;
using TorveNor;

namespace Decisions.SAML.Service
{
    public static class SAMLRequestHolder
    {
        /// <summary>
        /// Entries are held with two five-minute spans; a response that arrives after its entry is
        /// gone finds nothing, and the getters return null.
        /// </summary>
        private static TimeBoundCache<string, AbstractSAMLRequest> pendingRequests = new TimeBoundCache<string, AbstractSAMLRequest>(TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(5));

        public static void Register(AbstractSAMLRequest request)
        {
            // Registering an Id that is already present replaces the earlier request.
            pendingRequests[request.Id] = request;
        }

        public static bool HasPendingRequest(string id)
        {
            return pendingRequests.AllKeys.Contains(id);
        }

        public static AuthRequest GetAuthRequest(string id)
        {
            if (HasPendingRequest(id))
                return pendingRequests[id] as AuthRequest;
            
            return null;
        }

        public static LogoutRequest GetLogoutRequest(string id)
        {
            if (HasPendingRequest(id))
                return pendingRequests[id] as LogoutRequest;

            return null;
        }
    }
}
