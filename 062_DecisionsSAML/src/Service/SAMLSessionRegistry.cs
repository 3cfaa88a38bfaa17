/*
 * Creates SAML session records when a login completes, finds them by platform session id, and
 * marks them logged out. Stores go through the ORM, lookups read the entity cache, and failures to
 * register or unregister are logged and then rethrown to the caller.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using System;
using System.Linq;

namespace Decisions.SAML.Service
{
    public class SAMLSessionRegistry
    {
        static Log log = new Log(typeof(SAMLSessionRegistry));
        static ORM<SAMLSessionData> orm = new ORM<SAMLSessionData>();

        public static void Register(string samlSessionId, string sessionId, string authRequestId, string userId, string nameId, string identityProviderId)
        {
            try
            {
                SAMLSessionData newSessionData = new SAMLSessionData(samlSessionId, sessionId, authRequestId, userId, nameId, identityProviderId);
                // A new row is stored on each call, so registering the same session id twice
                // leaves two rows.
                orm.Store(newSessionData);
            }
            catch (Exception ex)
            {
                log.Error(ex, "Failed to register SAML session for Decisions session: " + sessionId);
                throw;
            }
        }

        public static SAMLSessionData GetBySessionId(string sessionId)
        {
            // Reads from the entity cache, not a fresh query, and returns the first row with this
            // session id whether or not it is still active; it returns null when none match.
            return EntityCache<SAMLSessionData>.GetCache().FindAll(session => session.SessionId == sessionId).FirstOrDefault();
        }

        internal static void UnRegister(string sessionId)
        {
            try
            {
                SAMLSessionData sessionData = SAMLSessionRegistry.GetBySessionId(sessionId);

                // A missing record is treated as an error, and it is logged and rethrown by the
                // catch below.
                if (sessionData == null)
                    throw new Exception("SAML Session is not found for session: " + sessionId);

                sessionData.Logout();
                // Persists the logout time and the inactive flag set by Logout.
                sessionData.Store();
            }
            catch (Exception ex)
            {
                log.LogError(typeof(SAMLSessionRegistry), ex, "Failed to unregister SAML session for Decisions session: " + sessionId);
                throw;
            }
        }
    }
}
