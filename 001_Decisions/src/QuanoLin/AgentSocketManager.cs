/*
 * Keeps the agent's single live socket to the server and falls back to polling when that socket
 * drops. Instance gives one shared manager. Initialize connects on a background thread, using the
 * address, port and instance name from settings. The socket's Connected and Disconnected events
 * switch AgentClientEventsHandler between listening and polling. Each failed or lost connection
 * arms a one-shot timer that runs one polling pass and then connects again, and the delay grows by
 * a second with each try. Server messages are dispatched by type to OnWelcome, OnHeartbeat and
 * OnWakeup, which pull instructions, refresh the heartbeat and reply with an ack or a ping.
 */
using System;
using System.Threading;
using System.Text;
using System.Net.Sockets;
using System.ServiceModel;

using TorveNor;
using TorveNor.ServiceLayer.Services.ClientEvents;

namespace QuanoLin
{
    public class AgentSocketManager
    {
        private SocketClient socket;
        private static Log logger = new Log("AgentSocketManager");
        private readonly MessageHandlerMap registeredHandlers = new MessageHandlerMap();
        /// <summary>
        /// reconnectInSeconds is compared against this value, so the cap is 5000 seconds.
        /// </summary>
        private readonly int MAX_RECONNECT_INTERVAL = 5000;
        private Timer timer = null;
        /// <summary>
        /// Volatile because Shutdown sets it while socket callbacks on other threads read it.
        /// </summary>
        private volatile bool shuttingDown = false;
        private static AgentSocketManager instance;
        private static object lockObject = new object();

        private string instanceName;
        int reconnectInSeconds;
        static Thread socketRunner;

        string serverip;
        int socketPort;

        private AgentSocketManager()
        {
        }

        public static AgentSocketManager Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObject)
                    {
                        // The check is repeated under the lock so that two threads racing on first
                        // access create only one manager.
                        if (instance == null)
                            instance = new AgentSocketManager();
                    }
                }
                return instance;
            }
        }

        public void Initialize()
        {
            AgentSettings settings = AgentSettings.GetInstance();

            Initialize(settings.ServerIP, settings.SocketPort, settings.InstanceName);
        }

        public void Initialize(String serverIp, int serverPort, String instanceName)
        {
            // Starting the connect in a thread guarantees that the initial connect 
            // doesn't block the rest of the agent startup.
            socketRunner = new Thread(() =>
            {
                try
                {
                    InitializeSocket(serverIp, serverPort, instanceName);
                    if (this.socket != null)
                    {
                        // Stamps the heartbeat once the connect has started, so
                        // InternalIsConnected's three-minute rule counts from now.
                        this.socket.LastHeartbeatOn = DateTime.UtcNow;
                    }
                }
                catch (Exception e)
                {
                    Program.Debug("Exception prevented socket initialization.  Allow the timer to retry later.");
                    Program.Debug(e.ToString());
                }
            });
            socketRunner.Start();
            
        }

        public void Shutdown()
        {
            shuttingDown = true;
            try
            {
                // Errors from Disconnect, including a null socket, are swallowed so that the timer
                // is still stopped.
                this.socket.Disconnect();
            }
            catch
            { }

            if (timer != null)
            {
                timer.Change(-1, -1);
                timer.Dispose();
                timer = null;
            }
        }

        public bool IsConnected
        {
            get
            {
                return this.socket != null && InternalIsConnected();
            }
        }

        private bool InternalIsConnected()
        {
            // A socket whose last heartbeat was 4 minutes ago reports false here even though it
            // claims to be connected.
            if (this.socket.IsConnected && this.socket.LastHeartbeatOn.AddMinutes(3) < DateTime.UtcNow)
            {
                logger.Error("The socket says it is connected, but no recent heartbeats so it must be restarted.");
                return false;
            }
            return this.socket.IsConnected;
        }

        private void InitializeSocket(String ip, int port, String instanceName)
        {
            this.instanceName = instanceName;

            // The map is handed to the socket, which looks up a handler by message type in
            // GetMessageHandler.
            this.registeredHandlers.Add(MessageTypes.Welcome, this.OnWelcome);
            this.registeredHandlers.Add(MessageTypes.Heartbeat, this.OnHeartbeat);
            this.registeredHandlers.Add(MessageTypes.Wakeup, this.OnWakeup);

            // try to cleanup the class variable
            if (this.socket != null)
            {
                // The old client's events are unhooked so that a replaced client can't trigger
                // reconnects or mode switches.
                this.socket.Connected -= this.OnSocketConnected;
                this.socket.Disconnected -= this.OnSocketDisconnected;
                this.socket = null;
            }

            //Instantiate class variable for socket
            this.socket = new AgentSocketClient();
            this.socket.InstanceName = instanceName;
            this.socket.Connected += this.OnSocketConnected;
            this.socket.Disconnected += this.OnSocketDisconnected;

            this.serverip = ip; this.socketPort = port;
            this.socket.Connect(ip, port, this.registeredHandlers);

            // create a timer that pools the agent if the connect to the server cannot be established
            this.timer = new Timer(OnTimerTick, null, Timeout.Infinite, Timeout.Infinite);
        }

        void OnTimerTick(Object state)
        {
            // The timer is stopped first so that no other tick starts during this pass; only
            // ScheduleReconect arms it again.
            if (timer != null) timer.Change(Timeout.Infinite, Timeout.Infinite);

            Program.Debug("Getting instructions on TIMER and NOT on live connection.");
            try
            {
                Program.AgentInstance.GetAndProcessInstructionsFromAgentService();
            }
            catch (Exception e)
            {
                Program.Debug("Error running instructions in polling mode.");
                Program.Debug(e.ToString());
            }
            finally
            {
                Program.Debug("OnTimer::Exit");
                // this will ensure that the agent contacts the server sooner
                this.socket.Connect(serverip, socketPort, this.registeredHandlers);
            }
        }


        //
        // Socket event handlers
        // 
        private void OnSocketConnected(Object sender, EventArgs e)
        {
            logger.Debug("OnSocketConnected called, socket connected.");
            // The event alone is not enough: the sender must also report itself connected,
            // otherwise a retry is scheduled.
            if (sender is SocketClient && ((SocketClient)sender).IsConnected)
            {
                // Resets the backoff so that the next failure starts again at one second.
                this.reconnectInSeconds = 0;
                AgentClientEventsHandler.StopPolling();
            }
            else
            {
                this.ScheduleReconect();
            }
        }

        internal void OnSocketDisconnected(Object sender, EventArgs e)
        {
            logger.Debug("Socket disconnected.");
            // A drop during shutdown is expected, so neither polling nor a reconnect starts.
            if (shuttingDown) return;

            AgentClientEventsHandler.StartPolling(); 

            this.ScheduleReconect();
        }

        private void ScheduleReconect()
        {
            // The delay grows by one second on each failure and is capped at 5000. Timer.Change
            // reads milliseconds, so the seconds are converted before use.
            if (this.reconnectInSeconds < this.MAX_RECONNECT_INTERVAL)
                this.reconnectInSeconds++;
            
            // For example, after three failures in a row reconnectInSeconds is 3, so the timer
            // fires once after 3000 ms.
            if (timer != null) timer.Change(this.reconnectInSeconds * 1000, Timeout.Infinite);
        }

        //
        // Server -> Agent
        //
        private void OnWelcome(SocketClient socket, DataPacket packet)
        {
            logger.Debug("Handling Welcome message");
            // The Guid(byte[]) constructor throws unless the buffer is exactly 16 bytes.
            Guid uniqueId = new Guid(packet.Buffer);
            socket.UniqueID = uniqueId;

            // Try to do the wakeup when we get the welcome message so that we can retreive 
            // inst instead of waiting until the pooling interval 
            this.OnWakeup(socket, packet);
            this.SendAck();
        }

        private void OnWakeup(SocketClient socket, DataPacket packet)
        {
            logger.Debug("Handling Wakeup message from live socket: " + packet.Buffer.Length);
            AgentClientEventsHandler.GetNow();
        }

        private void OnHeartbeat(SocketClient socket, DataPacket packet)
        {
            DateTime now = DateTime.UtcNow;
            //update the "running" file at most every 2 minutes.
            if ((now - this.socket.LastHeartbeatOn).Minutes >= 2)
            {
                Program.AgentInstance.TouchRunningFile();
            
                logger.Debug("Handling Heartbeat message: ");
                this.socket.LastHeartbeatOn = DateTime.UtcNow;
            }
            this.PingSafe();
        }

        private void SendAck()
        {
            // Encoding.Unicode is UTF-16, so a 36-character id becomes a 72-byte payload.
            var ping = System.Text.Encoding.Unicode.GetBytes(AgentClientEventsHandler.ClientEventSessionId);
            DataPacket data = new DataPacket(MessageTypes.Ack, ping.Length);
            Array.Copy(ping, data.Buffer, ping.Length);
            this.socket.Send(data);
            // FlushSendBuffer drains every queued packet, this ack included, into one send.
            this.socket.FlushSendBuffer();
        }

        private void PingSafe()
        {
            if (!shuttingDown)
            {
                try
                {
                    AgentClientEventsHandler.Ping();
                }
                catch (CommunicationException)
                {
                    throw;
                }
                catch (Exception) { }
            }
        }
    }
}
