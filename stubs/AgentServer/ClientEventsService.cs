// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.ClientEventsService,
// hosted by the host as "ClientEventsService".
using System.Collections.Generic;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>Keeps the client-event sessions and the events each listens for (per process).</summary>
    [AutoRegisterService("ClientEventsService", typeof(IClientEventsService))]
    public class ClientEventsService : IClientEventsService
    {
        private static readonly Dictionary<string, HashSet<string>> sessions = new Dictionary<string, HashSet<string>>();

        public void RegisterSession(AbstractUserContext userContext, string sessionId)
        {
            lock (sessions)
            {
                if (!sessions.ContainsKey(sessionId)) sessions[sessionId] = new HashSet<string>();
            }
        }

        public void UnRegisterSession(AbstractUserContext userContext, string sessionId)
        {
            lock (sessions)
            {
                sessions.Remove(sessionId);
                pending.Remove(sessionId);
            }
        }

        public void RegisterForEvent(AbstractUserContext userContext, string sessionId, string eventId)
        {
            lock (sessions)
            {
                HashSet<string> events;
                if (!sessions.TryGetValue(sessionId, out events)) sessions[sessionId] = events = new HashSet<string>();
                events.Add(eventId);
            }
        }

        private static readonly Dictionary<string, List<ClientEvent>> pending = new Dictionary<string, List<ClientEvent>>();

        /// <summary>The events sent to the session since it last asked.</summary>
        public ClientEvent[] GetEvents(AbstractUserContext userContext, string sessionId)
        {
            lock (sessions)
            {
                List<ClientEvent> events;
                if (sessionId == null || !pending.TryGetValue(sessionId, out events))
                    return new ClientEvent[0];
                pending.Remove(sessionId);
                return events.ToArray();
            }
        }

        public void UnRegisterForEvent(AbstractUserContext userContext, string sessionId, string eventId)
        {
            lock (sessions)
            {
                HashSet<string> events;
                if (sessions.TryGetValue(sessionId, out events)) events.Remove(eventId);
            }
        }

        private static readonly TorveNor.Log log = new TorveNor.Log(typeof(ClientEventsService));

        /// <summary>
        /// Sends an event to the sessions that listen for it (queued for each until it asks,
        /// GetEvents; also logged) and gives how many sessions it went to.
        /// </summary>
        /// <summary>Sends an event meant for one account's sessions (this stand-in does not key sessions by account: it goes to the sessions that listen for it).</summary>
        public static int SendEvent(string accountId, string eventId, object eventData) { return SendEvent(eventId, eventData); }

        public static int SendEvent(string eventId, object eventData)
        {
            string[] listening = GetSessionsFor(eventId);
            lock (sessions)
            {
                foreach (string session in listening)
                {
                    List<ClientEvent> events;
                    if (!pending.TryGetValue(session, out events))
                        pending[session] = events = new List<ClientEvent>();
                    events.Add(new ClientEvent { EventId = eventId, Data = new TorveNor.ServiceLayer.Services.ContextData.DataPair(eventId, eventData) });
                }
            }
            log.LogInfo(null, "event {0} to {1} session(s): {2}", eventId, listening.Length, eventData);
            return listening.Length;
        }

        /// <summary>Sends an event to every session (as SendEvent does) and gives how many sessions it went to.</summary>
        public static int BroadcastEventToAllUsers(string eventId, IPlatformEvent platformEvent)
        {
            int count;
            lock (sessions)
            {
                count = sessions.Count;
            }
            log.LogInfo(null, "event {0} to all {1} session(s): {2}", eventId, count, platformEvent);
            return count;
        }

        /// <summary>The sessions that listen for the event.</summary>
        public static string[] GetSessionsFor(string eventId)
        {
            lock (sessions)
            {
                List<string> found = new List<string>();
                foreach (KeyValuePair<string, HashSet<string>> session in sessions)
                {
                    if (session.Value.Contains(eventId)) found.Add(session.Key);
                }
                return found.ToArray();
            }
        }
    }
}
