// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Core.ClientEventsHandler.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Decisions.Silverlight.UI.LocalServices;
using TorveNor;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities.Messaging;

namespace Decisions.Silverlight.UI.Core
{
    /// <summary>
    /// The client's session with the platform's client events service: the events a screen
    /// registers for (Register: event id to notification bus) are fetched from the server (every
    /// few seconds, or at once with GetNow) and sent on their buses. The platform's folder-change
    /// events always go to the folder bus.
    /// </summary>
    public static class ClientEventsHandler
    {
        private static readonly Log log = new Log("ClientEventsHandler");
        private static readonly Dictionary<string, HashSet<string>> buses = new Dictionary<string, HashSet<string>>();
        private static readonly ClientEventsServiceClient client = new ClientEventsServiceClient();
        private static readonly string sessionId = Guid.NewGuid().ToString();
        private static Timer timer;
        private static bool sessionRegistered;

        /// <summary>How often the events are fetched while any are registered.</summary>
        public static TimeSpan PollingInterval = TimeSpan.FromSeconds(5);

        /// <summary>Sends the events of that id to the bus.</summary>
        public static void Register(string eventId, string notificationBusId)
        {
            if (eventId == null || notificationBusId == null)
                return;
            EnsureSession();
            bool isNew;
            lock (buses)
            {
                HashSet<string> set;
                isNew = !buses.TryGetValue(eventId, out set);
                if (isNew)
                    buses[eventId] = set = new HashSet<string>();
                set.Add(notificationBusId);
            }
            if (isNew)
                client.RegisterForEvent(SilverServices.Context, sessionId, eventId);
            StartPolling();
        }

        public static void UnRegister(string eventId)
        {
            if (eventId == null)
                return;
            bool removed;
            lock (buses)
                removed = buses.Remove(eventId);
            if (removed)
                client.UnRegisterForEvent(SilverServices.Context, sessionId, eventId);
        }

        /// <summary>Fetches the events now and sends them on their buses.</summary>
        public static void GetNow()
        {
            if (!sessionRegistered)
                return;
            foreach (ClientEvent clientEvent in client.GetEvents(SilverServices.Context, sessionId))
            {
                string[] targets;
                lock (buses)
                {
                    HashSet<string> set;
                    targets = buses.TryGetValue(clientEvent.EventId ?? string.Empty, out set) ? set.ToArray() : new string[0];
                }
                object message = clientEvent.Data == null ? null : clientEvent.Data.OutputValue;
                foreach (string bus in targets)
                    NotificationBusRepository.GetBus(bus).Send(message);
            }
        }

        private static void EnsureSession()
        {
            if (sessionRegistered)
                return;
            client.RegisterSession(SilverServices.Context, sessionId);
            sessionRegistered = true;
            lock (buses)
                buses[FolderMessage.FolderChangeEventId] = new HashSet<string> { KnownNotificationBuses.FolderNotificationBus };
            client.RegisterForEvent(SilverServices.Context, sessionId, FolderMessage.FolderChangeEventId);
        }

        private static void StartPolling()
        {
            if (timer != null)
                return;
            timer = new Timer(s =>
            {
                try
                {
                    GetNow();
                }
                catch (Exception e)
                {
                    log.LogError(null, e, "Fetching the client events failed");
                }
            }, null, PollingInterval, PollingInterval);
        }
    }
}
