// Stand-in for the platform's type TorveNor.ServiceLayer.Agent.AgentServiceClient.
using System;
using System.ServiceModel;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Agent
{
    /// <summary>Calls the agent service at ServiceClientFactory.BaseUrl + "AgentService".</summary>
    public class AgentServiceClient
    {
        public string Url { get; set; }

        public void InstructAgent(AbstractUserContext userContext, string agentId, AgentInstructions instructions)
        {
            Call(s => { s.InstructAgent(userContext, agentId, instructions); return 0; });
        }

        public AgentInstructions[] GetInstructions(AbstractUserContext userContext, string agentId)
        {
            return Call(s => s.GetInstructions(userContext, agentId));
        }

        public void PostResult(AbstractUserContext userContext, string agentId, string instructionId, AgentInstructionsResult result)
        {
            Call(s => { s.PostResult(userContext, agentId, instructionId, result); return 0; });
        }

        public void PostError(AbstractUserContext userContext, string agentId, string instructionId, string error)
        {
            Call(s => { s.PostError(userContext, agentId, instructionId, error); return 0; });
        }

        public AgentInstructionsResult GetResult(AbstractUserContext userContext, string instructionId)
        {
            return Call(s => s.GetResult(userContext, instructionId));
        }

        public void RespondToPing(AbstractUserContext userContext, string hostName, string instructionId, string port, string machineName)
        {
            Call(s => { s.RespondToPing(userContext, hostName, instructionId, port, machineName); return 0; });
        }

        public void Ping(AbstractUserContext userContext, string agentId)
        {
            Call(s => { s.Ping(userContext, agentId); return 0; });
        }

        public string UploadDocument(AbstractUserContext userContext, string agentId, TitleDescriptionAndFile file)
        {
            return Call(s => s.UploadDocument(userContext, agentId, file));
        }

        public void ReportIdentity(string agentId, string name, string uuid, string[] ip, string mac, string publicKey)
        {
            Call(s => { s.ReportIdentity(agentId, name, uuid, ip, mac, publicKey); return 0; });
        }

        private T Call<T>(Func<IAgentService, T> call)
        {
            ChannelFactory<IAgentService> factory = new ChannelFactory<IAgentService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "AgentService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
