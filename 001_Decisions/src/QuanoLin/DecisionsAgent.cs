using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using TorveNor;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Utilities;

namespace QuanoLin
{
    /// <summary>
    /// The running agent: its identity and session, and the pass that fetches its instructions
    /// from the agent service, runs each one's handler and posts the result or the error.
    /// </summary>
    public class DecisionsAgent
    {
        private static readonly Log log = new Log("DecisionsAgent");
        private readonly ManualResetEvent stopped = new ManualResetEvent(false);

        public static DecisionsAgent Instance { get; private set; }

        public static string AGENT_ID
        {
            get { return AgentSettings.GetAgentId(); }
        }

        public static string AGENT_SESSION_ID
        {
            get { return AgentSettings.GetInstance().SessionId; }
        }

        /// <summary>The public half of the key pair the agent makes when it starts.</summary>
        public static string AGENT_PUBLIC_KEY_STRING { get; private set; }

        public static SessionUserContext SessionUserContext { get; private set; }

        public static DecisionsAgent Start()
        {
            using (RSACryptoServiceProvider key = new RSACryptoServiceProvider(2048))
            {
                AGENT_PUBLIC_KEY_STRING = key.ToXmlString(false);
            }
            SessionUserContext = new SessionUserContext(AGENT_SESSION_ID);
            LoadPlugins();
            Instance = new DecisionsAgent();
            return Instance;
        }

        /// <summary>
        /// Loads the handler plug-ins beside the agent (the assemblies built against it) and the
        /// assemblies they are built on, so that their data types are known from the first call
        /// to the server on.
        /// </summary>
        private static void LoadPlugins()
        {
            string agent = typeof(DecisionsAgent).Assembly.GetName().Name;
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    AssemblyName[] references = Assembly.ReflectionOnlyLoadFrom(file).GetReferencedAssemblies();
                    if (!references.Any(r => r.Name == agent)) continue;
                    foreach (AssemblyName reference in references)
                    {
                        Assembly.Load(reference);
                    }
                    Assembly.LoadFrom(file);
                }
                catch (Exception e) when (e is BadImageFormatException || e is FileNotFoundException || e is FileLoadException)
                {
                }
            }
        }

        public void ProcessInstructions()
        {
            GetAndProcessInstructionsFromAgentService();
        }

        public void GetAndProcessInstructionsFromAgentService()
        {
            AgentInstructions[] instructions = ServiceHolder.AgentServiceClient.GetInstructions(SessionUserContext, AGENT_ID);
            foreach (AgentInstructions instruction in instructions ?? new AgentInstructions[0])
            {
                ProcessInstruction(instruction);
            }
        }

        /// <summary>
        /// Runs the instruction's handler and posts what it returns, or its error. A handler that
        /// posts by itself, or later (it returns null), is answered once: the server keeps the first.
        /// </summary>
        public void ProcessInstruction(AgentInstructions instruction)
        {
            AgentServiceClient client = ServiceHolder.AgentServiceClient;
            AgentInstructionsResult result;
            try
            {
                Type handlerType = FindHandlerType(instruction.AgentInstructionHanlderType);
                if (handlerType == null)
                {
                    throw new Exception("No instruction handler " + instruction.AgentInstructionHanlderType + " on this agent.");
                }
                log.Debug("Running {0} for instruction {1}", handlerType.FullName, instruction.Id);
                result = ((IAgentInstructionHandler)Activator.CreateInstance(handlerType, true)).HandleInstructions(instruction);
            }
            catch (Exception e)
            {
                log.Error(e, "Instruction {0} failed.", instruction.Id);
                client.PostError(SessionUserContext, AGENT_ID, instruction.Id, e.Message);
                return;
            }
            if (result != null)
            {
                client.PostResult(SessionUserContext, AGENT_ID, instruction.Id, result);
            }
        }

        private static Type FindHandlerType(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Type found = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name, false)).FirstOrDefault(t => t != null);
            if (found != null) return found;
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                try
                {
                    found = Assembly.LoadFrom(file).GetType(name, false);
                }
                catch (BadImageFormatException)
                {
                }
                if (found != null) return found;
            }
            return null;
        }

        public void SendPingUpdateToServer()
        {
            ServiceHolder.AgentServiceClient.Ping(SessionUserContext, AGENT_ID);
        }

        /// <summary>Marks the agent as alive for the bootstrapper: the file "running" beside the program.</summary>
        public void TouchRunningFile()
        {
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "running"), DateTime.UtcNow.ToString("o"));
        }

        public void Shutdown()
        {
            log.Warn("Agent shutting down.");
            AgentSocketManager.Instance.Shutdown();
            stopped.Set();
        }

        public void WaitForShutdown()
        {
            stopped.WaitOne();
        }
    }
}
