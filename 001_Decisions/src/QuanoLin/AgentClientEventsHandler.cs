/*
 * Keeps the agent's client-event session with the server and switches the agent between listening
 * on that session and polling the agent service on a timer. All state is static and shared by the
 * whole process: the session id made by Initialize, the connected and pollingEnabled flags, and a
 * locked register of event ids. Initialize must run first, because it creates the timer that
 * StartPolling, StopPolling, DoWork and RestoreSession use. StartPolling arms a one-minute timer
 * whose callback DoWork fetches and processes instructions and then tries to register the session
 * again. StopPolling either re-registers for events and disarms the timer or, once polling has
 * been started, shuts the agent down so it can be restarted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using TorveNor;
using TorveNor.ServiceLayer.Services.ClientEvents;

namespace QuanoLin
{
    public sealed class AgentClientEventsHandler
    {
        static Log log = new Log(typeof(AgentClientEventsHandler));
        static ClientEventsServiceClient cesClient = new ClientEventsServiceClient();
        static System.Threading.Timer timer = null;
        static bool pollingEnabled = false;
        /// <summary>
        /// Event ids for this session, keyed by id; every access in this class holds registerLock.
        /// </summary>
        static Dictionary<string,string> eventRegister = new Dictionary<string, string>();
        static Object registerLock = ((System.Collections.ICollection)eventRegister).SyncRoot;
        static readonly TimeSpan POOLING_INTERVAL = TimeSpan.FromMinutes(1);
        static string clientEventsSessionID = null;
        /// <summary>
        /// Set by StartPolling; while it is true, StopPolling shuts the agent down instead of going
        /// back to listening.
        /// </summary>
        static bool restartNeeded = false;    
        static bool connected = false;
        static int accessCount;

        // Public Methods
        public static void Initialize()
        {   
            // Each call makes a new id, so calling Initialize again starts a new session under a
            // different id.
            clientEventsSessionID = Guid.NewGuid().ToString();
            // The previous timer is disposed so that a second Initialize doesn't leave two timers
            // calling DoWork.
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }

            // This constructor gives no due time, so the timer stays idle until StartPolling or
            // RestoreSession calls Change.
            timer = new System.Threading.Timer(new TimerCallback(DoWork));
            // Reset so that the next StartPolling arms the new timer rather than being skipped by
            // its guard.
            pollingEnabled = false;
            RegisterClientSession();
            RegisterForEvents();
        }
        public static string GetClientEventSessionId()
        {
            return clientEventsSessionID;
        }
        public static void RegisterClientSession()
        {
            try
            {
                // On an InvalidOperationException, connected stays false, and
                // UnregisterClientSession then returns at once.
                cesClient.RegisterSession(DecisionsAgent.SessionUserContext, ClientEventSessionId);
                connected = true;
                log.Debug("Session registration complete.");
            }
            catch (InvalidOperationException ex)
            {
                log.Debug("Session registration failed.");
                log.Exception(ex);
                // Doesn't matter all that much, since we'll use poling without the listener.
            }
        }
        public static void UnregisterClientSession()
        {
            // Once the flag is cleared, a second call does nothing, so the register is cleared and
            // polling is started once per lost session.
            if (!connected) return;
            connected = false;
            try
            {

                // A failure here is only logged; the register is still cleared and polling still
                // starts, because the session is treated as gone either way.
                cesClient.UnRegisterSession(DecisionsAgent.SessionUserContext, clientEventsSessionID.ToString());
            }
            catch {
                log.Debug("Could not unsubscribe from events because service is not listening.");
            }
            lock (registerLock) {
                eventRegister.Clear(); 
            }
            StartPolling();
        }
        public static void RegisterForEvents()
        {
            log.Debug("Registering the client events now.");

            // Without a user context nothing is registered, and the agent stays in whichever mode
            // it is already in.
            if(DecisionsAgent.SessionUserContext != null) 
                cesClient.RegisterForEvent(DecisionsAgent.SessionUserContext, ClientEventSessionId, AgentSettings.GetAgentId());
            else
                log.Error("Agent cannot register for events because there is no user session.");
            
        }
        public static void UnRegister(String eventId)
        {
            if (eventId == null) return;

            bool foundEvent = false;
            lock (registerLock)
            {
                if (eventRegister.ContainsKey(eventId))
                {
                    foundEvent = true;
                    eventRegister.Remove(eventId);
                }
            }

            // The service is called after the lock is released, so the network call doesn't hold
            // registerLock. Ids that are not in the register are never sent to the service.
            if (foundEvent)
            {
                cesClient.UnRegisterForEvent(DecisionsAgent.SessionUserContext, ClientEventSessionId, eventId);
            }
        }
        public static void StartPolling()
        {
            // Polling is the fallback used while no session is registered.

            if (!pollingEnabled)
            {
                // pollingEnabled is set before GetNow runs, so if GetNow fails and calls
                // StartPolling again, the guard returns at once instead of recursing.
                pollingEnabled = true;
                // The first tick comes one interval from now; GetNow below does a pass
                // immediately.
                timer.Change(POOLING_INTERVAL, POOLING_INTERVAL);
                GetNow();
                restartNeeded = true;
            }
        }
        public static void StopPolling()
        {
            if (!pollingEnabled)
            {
                log.Debug("Polling stopped but wasn't started.");
                return;
            }

            // Once StartPolling has run, a returning connection triggers a restart: the agent
            // shuts down and polling stays enabled.
            if (restartNeeded)
            {
                log.Debug("Returning to Active Listening Mode.  With the agent this means that the server has likely updated, so we will exit this process and let the bootstrapper restart the agent so that the agent can update all of the libraries it has.");
                if (Program.AgentInstance != null) Program.AgentInstance.Shutdown();
                return;
            }
                        
            RegisterForEvents();
            log.Debug("Reregistered for events");

            if (pollingEnabled)
            {
                // Passing -1 for both the due time and the period disarms the timer without
                // disposing it, so StartPolling can arm it again.
                timer.Change(-1, -1);
                pollingEnabled = false;
            }
        }
        public static void Ping()
        {
            Program.AgentInstance.SendPingUpdateToServer();
        }
        public static bool IspollingEnabled
        {
            get
            {
                return pollingEnabled;
            }

        }
        public static void GetNow()
        {
            Program.Debug("Agent woke up, needs to do work now.");

            try
            {
                if (Program.AgentInstance != null)
                {
                    Program.AgentInstance.GetAndProcessInstructionsFromAgentService();
                }
                else
                {
                    Program.Debug("Trying to get instructions but agent is not initialized.  This is expected during startup, but not later.");
                }
            }
            catch (Exception e)
            {
                // Every failure, including one from the service call, is caught here and switches
                // the agent to polling.
                log.Error(e, "An error occured getting instructions, so falling into polling mode.");
                StartPolling();
            }
        }
        public static string ClientEventSessionId
        {
            get { return clientEventsSessionID; }
        }

        // Private Methods
        private static void DoWork(object state)
        {
            // 60000 ms is the same one minute as POOLING_INTERVAL.
            timer.Change(60000, 60000);

            try
            {
                Program.AgentInstance.GetAndProcessInstructionsFromAgentService();
            }
            catch (Exception e)
            {
                log.Error(e, "An error occured getting instructions while polling.");
            }
            finally
            {
                if (pollingEnabled)
                {
                    // The next pass fires after POOLING_INTERVAL (60000 ms), then every
                    // POOLING_INTERVAL while polling stays enabled.
                    timer.Change((long)POOLING_INTERVAL.TotalMilliseconds, (long)POOLING_INTERVAL.TotalMilliseconds);
                }

                // Keep trying to reestablish connection because polling does not use the long-running session.
                // Once we have a new event and stop pooloing, and registration will work, and so polling will be stopoped.
                Program.Debug("Try to reconnect.");
                RegisterClientSession();
            }
        }

        /// <summary>
        /// Change(250, -1) runs DoWork once, 250 ms later, with no repeat; that pass fetches
        /// instructions and retries session registration.
        /// </summary>
        public static void RestoreSession()
        {
            String[] eventIdList = GetEventsForClient();

            // We can't just transfer because the service might not know all the event IDs.
            // However, we can check to see if there were new events.
            timer.Change(250, -1);
        }

        public static String[] GetEventsForClient()
        {
            String[] eventIdentifierList = null;
            lock (registerLock)
            {
                // ToArray copies the keys while the lock is held, so callers get a snapshot that
                // later changes to the register don't alter.
                eventIdentifierList = eventRegister.Keys.ToArray();
            }
            return eventIdentifierList;
        }

    }
}
