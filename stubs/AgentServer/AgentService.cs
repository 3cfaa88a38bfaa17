// Stand-in for the platform's type TorveNor.ServiceLayer.Services.Agent.AgentService: the agent
// service, hosted by the host as "AgentService".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Agent
{
    /// <summary>
    /// Keeps each agent's pending instructions and wakes the agent (live socket and hub) when one
    /// is added; takes the results, errors, ping answers, documents and identities agents post. The
    /// first answer posted for an instruction is kept. State is per process: every call shares it.
    /// </summary>
    [AutoRegisterService("AgentService", typeof(IAgentService))]
    public class AgentService : IAgentService
    {
        private static readonly Log log = new Log("AgentService");
        private static readonly AgentService instance = new AgentService();
        private static readonly object stateLock = new object();
        private static readonly Dictionary<string, Queue<AgentInstructions>> pending = new Dictionary<string, Queue<AgentInstructions>>();
        private static readonly Dictionary<string, AgentInstructionsResult> results = new Dictionary<string, AgentInstructionsResult>();
        private static readonly Dictionary<string, string> errors = new Dictionary<string, string>();
        private static readonly Dictionary<string, DateTime> lastSeen = new Dictionary<string, DateTime>();
        private static readonly Dictionary<string, string[]> identities = new Dictionary<string, string[]>();

        public static AgentService Instance
        {
            get { return instance; }
        }

        /// <summary>Called with the agent's id whenever an instruction is added for it.</summary>
        public static event Action<string> AgentInstructed;

        public void InstructAgent(AbstractUserContext userContext, string agentId, AgentInstructions instructions)
        {
            if (string.IsNullOrEmpty(instructions.Id))
            {
                instructions.Id = Guid.NewGuid().ToString();
            }
            instructions.OnlyForAgentId = instructions.OnlyForAgentId ?? agentId;
            lock (stateLock)
            {
                Queue<AgentInstructions> queue;
                if (!pending.TryGetValue(agentId, out queue))
                {
                    pending[agentId] = queue = new Queue<AgentInstructions>();
                }
                queue.Enqueue(instructions);
            }
            Console.WriteLine("Agent {0}: instruction {1} ({2})", agentId, instructions.Id, instructions.AgentInstructionHanlderType);
            AgentInstructed?.Invoke(agentId);
        }

        public AgentInstructions[] GetInstructions(AbstractUserContext userContext, string agentId)
        {
            lock (stateLock)
            {
                lastSeen[agentId] = DateTime.UtcNow;
                Queue<AgentInstructions> queue;
                if (!pending.TryGetValue(agentId, out queue)) return new AgentInstructions[0];
                AgentInstructions[] handedOut = queue.ToArray();
                queue.Clear();
                return handedOut;
            }
        }

        public void PostResult(AbstractUserContext userContext, string agentId, string instructionId, AgentInstructionsResult result)
        {
            lock (stateLock)
            {
                if (results.ContainsKey(instructionId) || errors.ContainsKey(instructionId)) return;
                results[instructionId] = result ?? new AgentInstructionsResult();
                Monitor.PulseAll(stateLock);
            }
            string data = result == null || result.Data == null ? "" : string.Join(", ", result.Data.Select(d => d == null ? "null" : d.ToString()));
            Console.WriteLine("Agent {0}: result of {1}: {2}", agentId, instructionId, data);
        }

        public void PostError(AbstractUserContext userContext, string agentId, string instructionId, string error)
        {
            lock (stateLock)
            {
                if (results.ContainsKey(instructionId) || errors.ContainsKey(instructionId)) return;
                errors[instructionId] = error ?? "";
                Monitor.PulseAll(stateLock);
            }
            Console.WriteLine("Agent {0}: error of {1}: {2}", agentId, instructionId, error);
        }

        public AgentInstructionsResult GetResult(AbstractUserContext userContext, string instructionId)
        {
            lock (stateLock)
            {
                string error;
                if (errors.TryGetValue(instructionId, out error))
                {
                    throw new Exception(error);
                }
                AgentInstructionsResult result;
                return results.TryGetValue(instructionId, out result) ? result : null;
            }
        }

        /// <summary>Waits until the instruction is answered (or the time runs out): its result, or its error thrown.</summary>
        public AgentInstructionsResult WaitForResult(string instructionId, TimeSpan timeout)
        {
            DateTime until = DateTime.UtcNow + timeout;
            lock (stateLock)
            {
                while (!results.ContainsKey(instructionId) && !errors.ContainsKey(instructionId))
                {
                    TimeSpan left = until - DateTime.UtcNow;
                    if (left <= TimeSpan.Zero) throw new TimeoutException("No answer to instruction " + instructionId + ".");
                    Monitor.Wait(stateLock, left);
                }
                return GetResult(null, instructionId);
            }
        }

        public void RespondToPing(AbstractUserContext userContext, string hostName, string instructionId, string port, string machineName)
        {
            Console.WriteLine("Ping {0} answered by {1} (host {2}, socket port {3})", instructionId, machineName, hostName, port);
        }

        public void Ping(AbstractUserContext userContext, string agentId)
        {
            lock (stateLock)
            {
                lastSeen[agentId] = DateTime.UtcNow;
            }
        }

        /// <summary>When the agent last called (fetched instructions or answered a heartbeat), or null.</summary>
        public DateTime? GetLastSeen(string agentId)
        {
            lock (stateLock)
            {
                DateTime seen;
                return lastSeen.TryGetValue(agentId, out seen) ? seen : (DateTime?)null;
            }
        }

        /// <summary>Stores the file under the documents folder (setting TORVENOR_AGENT_DOCUMENTS) and returns its id.</summary>
        public string UploadDocument(AbstractUserContext userContext, string agentId, TitleDescriptionAndFile file)
        {
            string id = Guid.NewGuid().ToString();
            string folder = Path.Combine(Environment.GetEnvironmentVariable("TORVENOR_AGENT_DOCUMENTS") ?? "AgentDocuments", id);
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, Path.GetFileName(file.File.FileName));
            File.WriteAllBytes(path, file.File.Contents ?? new byte[0]);
            Console.WriteLine("Agent {0}: document \"{1}\" stored as {2}", agentId, file.Title, Path.GetFullPath(path));
            return id;
        }

        public void ReportIdentity(string agentId, string name, string uuid, string[] ip, string mac, string publicKey)
        {
            lock (stateLock)
            {
                identities[agentId] = new[] { name, uuid, ip == null ? null : string.Join(",", ip), mac, publicKey };
            }
            Console.WriteLine("Agent {0}: identity {1}, UUID {2}, IP {3}, MAC {4}", agentId, name, uuid, ip == null ? "" : string.Join(",", ip), mac);
        }
    }
}
