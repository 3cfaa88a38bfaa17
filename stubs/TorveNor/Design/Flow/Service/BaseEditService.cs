// Stand-in for the platform's type TorveNor.Design.Flow.Service.BaseEditService`2.
using System;
using System.Collections.Concurrent;
using TorveNor.ServiceLayer;

namespace TorveNor.Design.Flow.Service
{
    /// <summary>
    /// The designers' edit sessions of elements of type F (flows, rules) made of steps of type S:
    /// an open element by session id, with what it is (FlowInfo), kept in this process until the
    /// session is saved or cancelled.
    /// </summary>
    public abstract class BaseEditService<F, S> : AuthenticatedService where F : class
    {
        private sealed class Session
        {
            public F Element;
            public FlowInfo Info;
        }

        private static readonly ConcurrentDictionary<string, Session> sessions = new ConcurrentDictionary<string, Session>();

        /// <summary>Runs when the platform starts the service.</summary>
        public virtual void Initialize()
        {
        }

        /// <summary>The element an edit session edits, or null where there is no such session.</summary>
        public static F GetFlowFromSession(string sessionId)
        {
            Session session;
            return sessionId != null && sessions.TryGetValue(sessionId, out session) ? session.Element : null;
        }

        /// <summary>What an edit session edits; an unknown session is an error.</summary>
        public static FlowInfo GetFlowInfoFromSession(string sessionId)
        {
            Session session;
            if (sessionId == null || !sessions.TryGetValue(sessionId, out session))
                throw new InvalidOperationException("There is no edit session " + sessionId);
            return session.Info;
        }

        /// <summary>Opens an edit session of an element (stored under elementId); gives the session's id.</summary>
        protected static string StartSession(F element, string elementId)
        {
            string sessionId = Guid.NewGuid().ToString();
            sessions[sessionId] = new Session { Element = element, Info = new FlowInfo(elementId) };
            return sessionId;
        }

        protected static void EndSession(string sessionId)
        {
            Session session;
            sessions.TryRemove(sessionId ?? string.Empty, out session);
        }
    }
}
