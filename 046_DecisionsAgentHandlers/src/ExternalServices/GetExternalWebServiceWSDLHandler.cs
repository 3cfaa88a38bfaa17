/*
 * Answers an agent instruction that asks for a web service's WSDL, which is loaded through
 * ExternalWebServiceHelper with optional credentials. By default only the WSDL text is returned,
 * under "_service_wsdl". When the instruction's flag is set, GetSchemas and LoadImportedService
 * also download the XML schemas and WSDL documents the service imports, following imported WSDLs
 * recursively. All of these are then serialised into one WebServiceWSDLResult. The result is
 * posted to the agent service before it is returned. Failures are wrapped with the URL, posted as
 * errors, logged and rethrown.
 */
using System;
using System.IO;
using System.Net;
using System.Web.Services.Description;
using System.Xml;
using System.Xml.Schema;
using Decisions.Agent.Handlers.Helpers;
using QuanoLin;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.ExternalServiceReference;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Agent.Handlers.ExternalServices
{
    internal class GetExternalWebServiceWSDLHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        private readonly Log log = new Log("GetExternalWebServiceWSDLHandler");

        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            var agentServiceClient = new AgentServiceClient();
            try
            {
                var agentInstructionsResult = new AgentInstructionsResult();
                String serviceURL;
                Boolean shouldGenrateXMLSchemaAndImportedServiceDefinations;
                Credentials credentials = null;

                serviceURL = instruction.Data.GetValueByKey<string>("_service_url");
                // Passing false means a missing flag reads as false instead of throwing, so
                // instructions without this key take the plain WSDL path.
                shouldGenrateXMLSchemaAndImportedServiceDefinations = instruction.Data.GetValueByKey<bool>("_service_should_genrate_xmlschema_and_importservice", false);
                
                if (instruction.Data.ContainsKey("_service_creds"))
                    credentials = instruction.Data.GetValueByKey<Credentials>("_service_creds");
                try
                {
                    ServiceDescription serviceDescription = ExternalWebServiceHelper.GetWSDLFromURL(serviceURL, credentials);
                    var serviceDescriptionText = SerializeServiceDescription(serviceDescription);
                    if (shouldGenrateXMLSchemaAndImportedServiceDefinations)
                    {
                        log.Debug($"Genrating XML Schema and Imported Service Definations");

                        var dataPairs = new List<DataPair>();

                        var xmlSchemas = new List<XmlSchema>();
                        var serviceDescriptions = new List<ServiceDescription>();

                        // Schemas named directly by the top-level WSDL come first.
                        // LoadImportedService then appends the schemas of every imported WSDL to
                        // the same list, so the order follows discovery.
                        xmlSchemas.AddRange(GetSchemas(serviceDescription, serviceURL, credentials));
                        LoadImportedService(serviceDescription, serviceURL, credentials, serviceDescriptions, xmlSchemas);

                        // Select is lazy, so the serialisation runs at the ToArray calls below.
                        // Those calls are still inside the try, so a write failure is wrapped like
                        // any other.
                        var xmlSchemasTexts = xmlSchemas.Select(s => SerializeXMLSchema(s));
                        var serviceDescriptionsTexts = serviceDescriptions.Select(s => SerializeServiceDescription(s));

                        var result = new WebServiceWSDLResult()
                        {
                            ServiceDescription = serviceDescriptionText,
                            XmlSchemas = xmlSchemasTexts.ToArray(),
                            ImportServiceDescriptions= serviceDescriptionsTexts.ToArray()
                        };
                        agentInstructionsResult.Data = new[]
                        {
                            new DataPair("_service_wsdl_with_xml_schemas_and_imported_service_descriptions_key", result)
                        };
                    }
                    else
                    {
                        agentInstructionsResult.Data = new[]
                        {
                            new DataPair("_service_wsdl", serviceDescriptionText)
                        };
                    }
                    agentServiceClient.PostResult(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID,
                        instruction.Id, agentInstructionsResult);
                    return agentInstructionsResult;
                }
                catch (Exception ex)
                {
                    throw new Exception($"Failed to get webservice WSDL from url: {serviceURL}:\n{ex}");
                }
            }
            catch (Exception e)
            {
                agentServiceClient.PostError(DecisionsAgent.SessionUserContext, DecisionsAgent.AGENT_ID,
                    instruction.Id, e.Message);
                log.Error(e);
                throw;
            }
        }

        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetManualTriggerActions()
        {
            return new BaseActionType[0];
        }

        public DataDescription[] InputData => new DataDescription[0];
        public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[0];

        /// <summary>
        /// Writes the WSDL through an XmlWriter over a StringWriter. The writer is disposed before
        /// ToString so that its buffered output is flushed into the string.
        /// </summary>
        private static string SerializeServiceDescription(ServiceDescription serviceDescription)
        {
            string serviceDescriptionText;
            using (var sw = new StringWriter())
            {
                using (var xw = XmlWriter.Create(sw))
                {
                    serviceDescription.Write(xw);
                }
                serviceDescriptionText = sw.ToString();
            }

            return serviceDescriptionText;
        }

        /// <summary>
        /// Uses the same write, dispose, then read pattern as SerializeServiceDescription, for a
        /// single schema.
        /// </summary>
        private static string SerializeXMLSchema(XmlSchema schema)
        {
            string schemaText;

            using (var sw = new StringWriter())
            {
                using (var xw = XmlWriter.Create(sw))
                {
                    schema.Write(xw);
                }
                schemaText = sw.ToString();
            }

            return schemaText;
        }

        /// <summary>
        /// Accepts a resolved import URI when its scheme is http or https, or when it matches the
        /// scheme of the WSDL it came from. With an http base, a file: import is skipped; with a
        /// file: base, file: imports are allowed.
        /// </summary>
        private static bool IsFetchableImport(Uri baseUri, Uri importUri)
        {
            return importUri.Scheme == Uri.UriSchemeHttp
                || importUri.Scheme == Uri.UriSchemeHttps
                || importUri.Scheme == baseUri.Scheme;
        }

        private XmlSchema[] GetSchemas(ServiceDescription serviceDescription, string wsdlUrl, Credentials credentials)
        {
            List<XmlSchema> outList = new List<XmlSchema>();
            using (var wc = new WebClient())
            {
                // One WebClient serves every download in this call, so these credentials are sent
                // to every import URL, whatever host it names.
                if (credentials != null)
                    wc.Credentials = new NetworkCredential(credentials.UserName, credentials.Password);
                foreach (Import wsdlImport in serviceDescription.Imports)
                {
                    Uri baseUri = new Uri(wsdlUrl);
                    var location = wsdlImport.Location;
                    // Imports without a location cannot be fetched and are skipped.
                    if (location == null)
                        continue;
                    Uri combinedUri = new Uri(baseUri, location);
                    if (!IsFetchableImport(baseUri, combinedUri))
                        continue;
                    using (Stream file = wc.OpenRead(combinedUri))
                    {
                        try
                        {
                            XmlSchema schema = XmlSchema.Read(file, null);
                            outList.Add(schema);
                        }
                        catch
                        {
                            // ignoring
                        }
                    }
                }
                // Only XmlSchemaImport entries are followed; includes and redefines in the same
                // Includes collection are passed over.
                foreach (System.Xml.Schema.XmlSchema schema in serviceDescription.Types.Schemas)
                {
                    foreach (System.Xml.Schema.XmlSchemaObject schemaObject in schema.Includes)
                    {
                        if (schemaObject is System.Xml.Schema.XmlSchemaImport)
                        {
                            Uri baseUri = new Uri(wsdlUrl);
                            var location = ((System.Xml.Schema.XmlSchemaImport)schemaObject).SchemaLocation;
                            // Unlike the WSDL imports above, this check skips an empty location as
                            // well as a null one.
                            if (String.IsNullOrEmpty(location))
                            {
                                continue;
                            }
                            Uri combinedUri = new Uri(new Uri(wsdlUrl), location);
                            if (!IsFetchableImport(baseUri, combinedUri))
                            {
                                continue;
                            }

                            using (Stream file = wc.OpenRead(combinedUri))
                            {
                                try
                                {
                                    XmlSchema schemaobj = XmlSchema.Read(file, null);
                                    outList.Add(schemaobj);
                                }
                                catch
                                {
                                    // ignoring
                                }
                            }
                        }
                    }
                }
                return outList.ToArray();
            }
        }

        /// <summary>
        /// Walks the WSDL import graph depth first. Each fetchable import is read as a
        /// ServiceDescription and tagged with its absolute URL, then added to services. Its schemas
        /// are added to schemas, and its own imports are followed with that URL as the new base.
        /// The shared services list acts as the visited set, so a cycle stops once a URL already in
        /// the list comes round again. The top-level WSDL is never added to the list, so it can
        /// appear there once as an import.
        /// </summary>
        private void LoadImportedService(ServiceDescription serviceDescription, string wsdlUrl, Credentials credentials, List<ServiceDescription> services, List<XmlSchema> schemas)
        {
            if (services == null) services = new List<ServiceDescription>();
            using (var wc = new WebClient())
            {
                if (credentials != null)
                    wc.Credentials = new NetworkCredential(credentials.UserName, credentials.Password);
                foreach (Import wsdlImport in serviceDescription.Imports)
                {
                    Uri baseUri = new Uri(wsdlUrl);
                    var location = wsdlImport.Location;
                    if (location == null)
                        continue;
                    Uri combinedUri = new Uri(baseUri, location);
                    if (!IsFetchableImport(baseUri, combinedUri))
                        continue;
                    // The comparison uses AbsoluteUri, so the same document reached through two
                    // different relative paths counts as one.
                    if (services.Any(s => s.RetrievalUrl == combinedUri.AbsoluteUri))
                        continue;

                    using (Stream file = wc.OpenRead(combinedUri))
                    {
                        try
                        {
                            // The true argument asks Read to validate the document as it is read.
                            ServiceDescription sd = ServiceDescription.Read(file, true);
                            // RetrievalUrl is set before the document is added, so the duplicate
                            // check above can match it on later visits.
                            sd.RetrievalUrl = combinedUri.AbsoluteUri;
                            // Registers the wsdl prefix for the namespace the import element
                            // declared; the Namespaces collection supplies prefixes when
                            // SerializeServiceDescription writes the document out.
                            sd.Namespaces.Add("wsdl", wsdlImport.Namespace);
                            services.Add(sd);
                            if (schemas == null)
                                schemas = new List<XmlSchema>();
                            schemas.AddRange(GetSchemas(sd, combinedUri.AbsoluteUri, credentials));
                            // The recursion runs inside this try, so a failure anywhere below a
                            // nested import is swallowed here. Whatever that subtree had already
                            // added to the lists stays there.
                            LoadImportedService(sd, combinedUri.AbsoluteUri, credentials, services, schemas);
                        }
                        catch
                        {
                            // ignoring
                        }
                    }
                }
            }
        }
    }
}
