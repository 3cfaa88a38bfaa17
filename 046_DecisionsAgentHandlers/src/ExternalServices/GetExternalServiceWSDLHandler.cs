/*
 * Handles an agent instruction that asks for a service's metadata. It reads the URL, the binding
 * and optional credentials from the instruction data. It then fetches the metadata set through
 * ExternalServiceHelper and turns it into XML text. The text is posted to the agent service and
 * also returned, under the "_service_wsdl" key. Any failure is wrapped with the URL, posted as an
 * error, logged and rethrown.
 */
using System;
using System.IO;
using System.ServiceModel.Description;
using System.Xml;
using Decisions.Agent.Handlers.Helpers;
using QuanoLin;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ExternalServiceReference;

namespace Decisions.Agent.Handlers.ExternalServices
{
    class GetExternalServiceWSDLHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        private readonly Log log = new Log("GetExternalServiceWSDLHandler");

        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentServiceClient = new AgentServiceClient();
            try
            {
                var agentInstructionsResult = new AgentInstructionsResult();
                String serviceURL;
                ServiceBindingDefinition bindingDefinition;
                Credentials credentials = null;
                serviceURL = instruction.Data.GetValueByKey<string>("_service_url");
                // The stored value must be a BasicHttpServiceBindingDefinition or a derived type,
                // because GetValueByKey throws on any other type; a missing key also throws.
                bindingDefinition = instruction.Data.GetValueByKey<BasicHttpServiceBindingDefinition>("_service_metadata_binding");
                if (instruction.Data.ContainsKey("_service_creds"))
                    credentials = instruction.Data.GetValueByKey<Credentials>("_service_creds");
                try
                {
                    MetadataSet metadataSet = ExternalServiceHelper.GetMetadataSet(serviceURL, bindingDefinition, credentials);
                    using (StringWriter sw = new StringWriter())
                    {
                        using (XmlWriter xw = XmlWriter.Create(sw))
                        {
                            metadataSet.WriteTo(xw);
                        }
                        // Read only after the inner using block has disposed the XmlWriter, which
                        // flushes its buffered output into the StringWriter; reading earlier could
                        // give truncated XML.
                        agentInstructionsResult.Data = new[] { new DataPair("_service_wsdl", sw.ToString()) };
                    }
                    agentServiceClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, agentInstructionsResult);
                    return agentInstructionsResult;
                }
                catch (Exception ex)
                {
                    // This also catches a failing PostResult, so even that error names the URL.
                    // The whole inner exception text, stack trace included, goes into the message.
                    throw new Exception($"Failed to get service WSDL from url: {serviceURL}:\n{ex}");
                }
            }
            catch (Exception e)
            {
                // e.Message is normally the wrapped text from the inner catch, so the posted error
                // carries the URL and the inner details.
                agentServiceClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID, instruction.Id, e.Message);
                log.Error(e);
                throw;
            }
        }

        public BaseActionType[] GetManualTriggerActions()
        {
            return new BaseActionType[0];
        }

        public DataDescription[] InputData => new DataDescription[0];
        public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[0];
    }
}
