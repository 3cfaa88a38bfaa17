// Stand-in for the platform's start of its agent endpoints: when the host starts the modules, the
// agents' live socket and SignalR hub start on 127.0.0.1.
using System;
using TorveNor.ServiceLayer.Agent;

namespace TorveNor.ServiceLayer.Services.Agent
{
    /// <summary>
    /// Starts the socket (setting TORVENOR_AGENT_SOCKET_PORT, default 8081, heartbeat every
    /// TORVENOR_AGENT_HEARTBEAT_SECONDS, default 30) and the hub (TORVENOR_AGENT_HUB_URL, default
    /// http://127.0.0.1:8082/decisions/agenthub), and wakes an agent on both when it is
    /// instructed. Where another process (a serving host) holds them already, they are left to it.
    /// </summary>
    public class AgentServerInitializer : IInitializable
    {
        private static readonly Log log = new Log("AgentServer");
        private static bool subscribed;

        public static AgentSocketServer Socket { get; private set; }

        public static AgentHub Hub { get; private set; }

        public void Initialize()
        {
            Start();
        }

        public static void Start()
        {
            int port = int.Parse(Setting("TORVENOR_AGENT_SOCKET_PORT", "8081"));
            TimeSpan heartbeat = TimeSpan.FromSeconds(double.Parse(Setting("TORVENOR_AGENT_HEARTBEAT_SECONDS", "30"), System.Globalization.CultureInfo.InvariantCulture));
            string hubUrl = Setting("TORVENOR_AGENT_HUB_URL", "http://127.0.0.1:8082/decisions/agenthub");
            try
            {
                Socket = new AgentSocketServer(port, heartbeat);
                Hub = new AgentHub(hubUrl);
                Console.WriteLine("Agent socket at 127.0.0.1:{0}, agent hub at {1}", Socket.Port, hubUrl);
            }
            catch (Exception e)
            {
                log.Warn("Agent socket or hub not started here ({0}); a serving host has them.", e.Message);
                Stop();
            }
            if (!subscribed)
            {
                subscribed = true;
                AgentService.AgentInstructed += agentId =>
                {
                    Socket?.WakeAll();
                    Hub?.WakeAgent(agentId);
                };
            }
        }

        public static void Stop()
        {
            Socket?.Stop();
            Socket = null;
            Hub?.Stop();
            Hub = null;
        }

        private static string Setting(string name, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }
    }
}
