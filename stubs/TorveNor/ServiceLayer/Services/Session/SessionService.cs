// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Session.SessionService.
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Session
{
    /// <summary>The sessions of signed-in users.</summary>
    public class SessionService
    {
        private static readonly SessionService instance = new SessionService();

        public static SessionService GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// The id of the session a user context belongs to: a session context's own value; another
        /// context (named by credentials, or the system) stands for its own session, named by its user.
        /// </summary>
        public string GetSessionForUserContext(AbstractUserContext userContext)
        {
            if (userContext == null)
                return null;
            SessionUserContext session = userContext as SessionUserContext;
            if (session != null)
                return session.SessionValue;
            return userContext.GetType().Name + ":" + userContext.GetCurrentUserString();
        }
    }
}
