using System;
using System.Runtime.Serialization;
using TorveNor.ServiceLayer.Services.ContextData;

namespace TorveNor.ServiceLayer.Agent
{
    /// <summary>
    /// This class represents a collection of details for the client to process and return to the server.
    /// </summary>
    /// <remarks>
    /// This class is used for generic agent processing.
    /// </remarks>
    [DataContract]
    public class AgentInstructions
    {
        /// <summary>
        /// This property represents a super key for agent processing.
        /// </summary>
        [DataMember]
        public string Id { get; set; }
        /// <summary>
        /// Optional deadline. Null means no deadline was given.
        /// </summary>
        [DataMember]
        public DateTime? MustBeCompletedBy { get; set; }
        /// <summary>
        /// Defaults to 0 when the sender does not set it.
        /// </summary>
        [DataMember]
        public int Priority { get; set; }
        /// <summary>
        /// This is the client Id that originally sent the result. It can be used to return to the same client (the one that's sending to server)
        /// </summary>
        [DataMember]
        public string ClientIdSentResult { get; set; }
        /// <summary>
        /// The implementation that will do work on this instruction
        /// </summary>
        [DataMember]
        public string AgentInstructionHanlderType { get; set; }
        /// <summary>
        /// Key/value data for the handler. It may be null or empty if the sender set none.
        /// </summary>
        [DataMember]
        public DataPair[] Data { get; set; }
        /// <summary>
        /// The implementation that will handle the results of this instruction
        /// </summary>
        [DataMember]
        public string AgentResultsHandlerType { get; set; }
        /// <summary>
        /// Optional target worker. When it is set, the instruction is meant only for the agent with
        /// this Id. A null value leaves the instruction open to any agent.
        /// </summary>
        [DataMember]
        public string OnlyForAgentId { get; set; }
        /// <summary>
        /// Display name of the instruction (e.g. "Collect Inventory from Client"). Optional.
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }
    }

}
