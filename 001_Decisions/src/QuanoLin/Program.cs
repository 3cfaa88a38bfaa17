using System;
using System.IO;
using QuanoLin.Client;
using TorveNor;
using TorveNor.Design.Flow;

namespace QuanoLin
{
    /// <summary>
    /// The agent's start: QuanoLin.exe [settings file]. It reads its settings, logs to
    /// Logs/QuanoLin.exe.log, connects to the server (client events, live socket, SignalR hub) and
    /// runs the instructions the server sends until it is shut down.
    /// </summary>
    public static class Program
    {
        private static readonly Log log = new Log("QuanoLin");

        public static DecisionsAgent AgentInstance
        {
            get { return DecisionsAgent.Instance; }
        }

        public static void Debug(string message)
        {
            log.Debug(message);
        }

        public static int Main(string[] args)
        {
            if (args.Length > 0)
            {
                AgentSettings.SettingsFile = Path.GetFullPath(args[0]);
            }
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory("Logs");
            Log.FilePath = Path.GetFullPath(Path.Combine("Logs", "QuanoLin.exe.log"));

            AgentSettings settings = AgentSettings.GetInstance();
            if (!string.IsNullOrEmpty(settings.ServiceUrl))
            {
                ServiceClientFactory.BaseUrl = settings.ServiceUrl;
            }
            log.Info("Agent {0} starting: server {1}, socket {2}:{3}, hub {4}", settings.AgentId, ServiceClientFactory.BaseUrl, settings.ServerIP, settings.SocketPort, settings.HubUrl);

            DecisionsAgent agent = DecisionsAgent.Start();
            // The flows the agent runs load their rules from the server.
            RuleEngine.Implementation = new AgentRuleEngine();
            try
            {
                AgentClientEventsHandler.Initialize();
            }
            catch (Exception e)
            {
                log.Error(e, "Could not register for client events; the agent polls.");
            }
            AgentSocketManager.Instance.Initialize();
            new AgentClient(settings.HubUrl, settings.AgentId).ConnectClient();
            agent.WaitForShutdown();
            // Ends the process at once, even while a connection's threads are still winding down:
            // Mono's Environment.Exit waits for the thread pool's busy threads, and one may be in a
            // call to the server whose answer only that pool would read.
            _exit(0);
            return 0;
        }

        [System.Runtime.InteropServices.DllImport("libc")]
        private static extern void _exit(int status);
    }
}
