/*
 * Reloads the agent's cached Active Directory server registrations from the service and stores
 * them in ADServerRegistrationHolder. The search and group handlers later look servers up by id in
 * that cache. Failures are logged and rethrown.
 */
using System;
using System.Dynamic;
using QuanoLin;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers.Authentication
{
	public class ADServerRegistrationHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
	{
		private readonly TorveNor.Log log = new TorveNor.Log("ADServerRegistrationHandler");

		public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
		{
			try
			{
				log.Debug("Agent running AD/LDAP Login {0}", instructions.Id);

				// The list is fetched under the agent's session user context and replaces whatever
				// the holder had already loaded.
				PortableActiveDirectoryServerRegistation[] serverData = ServiceHolder.ActiveDirectoryServicesClient.GetPortableServerRegistrations(DecisionsAgent.SessionUserContext);

				// Both branches store serverData unchanged; storing null clears the cache, so the
				// next GetADServers call fetches the list from the service again.
				if (serverData != null)
				{
					ADServerRegistrationHolder.SetADServers(serverData);
				}
				else
				{
					ADServerRegistrationHolder.SetADServers(null);
				}
					
			}
			catch (Exception ex)
			{
				log.Error(ex);
				throw;
			}

			return new AgentInstructionsResult() { };
		}

		public DataDescription[] InputData => new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(string)), "test", false, false, false) };

		public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] { new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(string)), "result", true, false, false) }) };

		public BaseActionType[] GetManualTriggerActions()
		{
			return new BaseActionType[] { };
		}

		public const string NEW_SERVERS = "_server_list";

		private const string OUTPUT_PATH_DONE = "done";

	}
}
