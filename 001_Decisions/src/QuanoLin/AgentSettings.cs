using System;
using System.IO;
using System.Xml.Serialization;

namespace QuanoLin
{
    /// <summary>
    /// The agent's settings, read from AgentSettings.xml beside the program (or the file named by
    /// SettingsFile). A missing file is written with the defaults and a new agent id.
    /// </summary>
    public class AgentSettings
    {
        private static AgentSettings instance;
        private static readonly object lockObject = new object();

        public static string SettingsFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AgentSettings.xml");

        public string AgentId { get; set; }

        /// <summary>The id of the agent's entity on the server (asset lookups); the agent id if not set.</summary>
        public string AgentEntityId { get; set; }

        public string SessionId { get; set; }

        public string InstanceName { get; set; } = "Primary";

        public string ServerIP { get; set; } = "127.0.0.1";

        public int SocketPort { get; set; } = 8081;

        /// <summary>The base address of the server's services; empty keeps ServiceClientFactory's.</summary>
        public string ServiceUrl { get; set; }

        public string HubUrl { get; set; } = "http://127.0.0.1:8082/decisions/agenthub";

        public static AgentSettings Instance
        {
            get { return GetInstance(); }
        }

        public static AgentSettings GetInstance()
        {
            lock (lockObject)
            {
                if (instance == null)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(AgentSettings));
                    if (File.Exists(SettingsFile))
                    {
                        using (FileStream file = File.OpenRead(SettingsFile))
                        {
                            instance = (AgentSettings)serializer.Deserialize(file);
                        }
                    }
                    else
                    {
                        instance = new AgentSettings();
                    }
                    if (string.IsNullOrEmpty(instance.AgentId) || string.IsNullOrEmpty(instance.SessionId))
                    {
                        instance.AgentId = instance.AgentId ?? Guid.NewGuid().ToString();
                        instance.SessionId = instance.SessionId ?? Guid.NewGuid().ToString();
                        using (FileStream file = File.Create(SettingsFile))
                        {
                            serializer.Serialize(file, instance);
                        }
                    }
                    instance.AgentEntityId = instance.AgentEntityId ?? instance.AgentId;
                }
                return instance;
            }
        }

        public static string GetAgentId()
        {
            return GetInstance().AgentId;
        }
    }
}
