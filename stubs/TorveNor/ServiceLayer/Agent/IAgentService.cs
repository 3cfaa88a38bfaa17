// Stand-in for the platform's type TorveNor.ServiceLayer.Agent.IAgentService.
using System.ServiceModel;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Agent
{
    /// <summary>
    /// The agent service: it hands each agent its instructions and takes back their results,
    /// errors, ping answers, documents and the agent's identity.
    /// </summary>
    [ServiceContract]
    public interface IAgentService
    {
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void InstructAgent(AbstractUserContext userContext, string agentId, AgentInstructions instructions);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        AgentInstructions[] GetInstructions(AbstractUserContext userContext, string agentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void PostResult(AbstractUserContext userContext, string agentId, string instructionId, AgentInstructionsResult result);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void PostError(AbstractUserContext userContext, string agentId, string instructionId, string error);

        /// <summary>The result posted for the instruction, null while none is; a posted error is thrown.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        AgentInstructionsResult GetResult(AbstractUserContext userContext, string instructionId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void RespondToPing(AbstractUserContext userContext, string hostName, string instructionId, string port, string machineName);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void Ping(AbstractUserContext userContext, string agentId);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        string UploadDocument(AbstractUserContext userContext, string agentId, TitleDescriptionAndFile file);

        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        void ReportIdentity(string agentId, string name, string uuid, string[] ip, string mac, string publicKey);
    }
}
