// Stand-in for the platform's type TorveNor.ServiceLayer.Agent.AgentInstructionsResult.
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.ServiceLayer.Agent
{
    /// <summary>What an agent's handler gives back for one instruction.</summary>
    [DataContract]
    public class AgentInstructionsResult
    {
        [DataMember]
        public DataPair[] Data { get; set; }
    }
}
