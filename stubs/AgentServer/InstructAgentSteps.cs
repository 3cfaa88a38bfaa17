// Stand-in for the platform's way to send an agent work from a flow: one step that instructs an
// agent through the agent service and waits for its answer.
using System;
using System.Linq;
using System.Threading;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.Agent
{
    [AutoRegisterMethodsOnClass(true, "Integration", "Agent")]
    public static class InstructAgentSteps
    {
        /// <summary>
        /// Sends the agent an instruction for the handler (its type's full name) with the data
        /// (one name=value a line; an empty value is null), waits up to timeoutSeconds for the
        /// answer and returns its data, one name = value a line. The agent's error is thrown.
        /// </summary>
        public static string InstructAgent(string agentId, string handler, string data, int timeoutSeconds)
        {
            AgentInstructions instructions = new AgentInstructions
            {
                Id = Guid.NewGuid().ToString(),
                AgentInstructionHanlderType = handler,
                Data = (data ?? "").Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Contains("="))
                    .Select(l => new DataPair(l.Substring(0, l.IndexOf('=')), l.Substring(l.IndexOf('=') + 1) == "" ? null : l.Substring(l.IndexOf('=') + 1)))
                    .ToArray()
            };
            AgentServiceClient client = new AgentServiceClient();
            SessionUserContext context = new SessionUserContext("instruct-agent");
            client.InstructAgent(context, agentId, instructions);
            DateTime until = DateTime.UtcNow.AddSeconds(timeoutSeconds > 0 ? timeoutSeconds : 60);
            AgentInstructionsResult result;
            try
            {
                while ((result = client.GetResult(context, instructions.Id)) == null)
                {
                    if (DateTime.UtcNow > until) throw new TimeoutException("The agent did not answer in time.");
                    Thread.Sleep(250);
                }
            }
            catch (System.ServiceModel.FaultException<FrameworkFault> fault)
            {
                throw new Exception("The agent answered with an error: " + fault.Detail.Message);
            }
            return string.Join("\n", (result.Data ?? new DataPair[0]).Select(p => p.Name + " = " + Format(p.OutputValue)));
        }

        private static string Format(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes != null) return System.Text.Encoding.UTF8.GetString(bytes);
            Array array = value as Array;
            if (array != null) return "[" + string.Join(", ", array.Cast<object>().Select(Format)) + "]";
            if (value == null) return "";
            System.Reflection.PropertyInfo[] properties = value.GetType().GetProperties();
            if (value.GetType().IsDefined(typeof(System.Runtime.Serialization.DataContractAttribute), false) && !value.GetType().IsEnum)
            {
                return "{" + string.Join(", ", properties.Select(p => p.Name + ": " + Format(p.GetValue(value)))) + "}";
            }
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
