using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.DataGraph;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;

namespace QuanoLin
{
    /// <summary>Loads the flows the agent runs from the server's configuration storage.</summary>
    public class AgentFlowEngine
    {
        /// <summary>The stored flow, or null when the server has none by that id.</summary>
        public Flow LoadFlowById(string flowId)
        {
            byte[] data = new ConfigurationStorageServiceClient().GetConfigurationData(DecisionsAgent.SessionUserContext, flowId);
            return data != null && data.Length > 0 ? ObjectGraphSerializer.Deserialize<Flow>(data, ReferenceUpdatePolicy.TypesAndNamesOnly) : null;
        }
    }
}
