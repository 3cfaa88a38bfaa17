/*
 * Looks up groups on a registered Active Directory server with an LDAP filter taken from the
 * instruction data and returns the search result under "__groupObject". The server and the filter
 * are found by pair name, ignoring case. When the instruction carries no data, the returned pair
 * holds null.
 */
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using QuanoLin;

namespace Decisions.Agent.Handlers.Authentication
{
	public class GetADGroups : IAgentInstructionHandler, IDataConsumer, IDataProducer
	{
		private readonly TorveNor.Log log = new TorveNor.Log("AD");
		public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
		{
			try
			{
				ADSearchDataTypes.ADGroupSearchResult searchResult = null;

				log.Debug("Agent running AD/LDAP Get Groups by fiter {0}", instructions.Id);
				if (instructions.Data!=null)
				{
					// This takes the first "_server_id" pair in any casing, unlike the exact match
					// in ADSearchHandler; a value that is not a string becomes null.
					PortableActiveDirectoryServerRegistation serverRegistration = ADServerRegistrationHolder.GetServer(instructions.Data.Where(r => string.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string);
					// UseAgent is cleared before querying, as ADSearchHandler does.
					serverRegistration.UseAgent = false;
					// The filter key has two leading underscores; a missing or non-string value
					// passes null to GetGroups.
					string filterString = instructions.Data.Where(r => string.Compare(r.Name, "__filterString", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;

					searchResult = ActiveDirectoryQueryUtility.GetGroups(serverRegistration, filterString);

				}

				// "__groupObject" is the output name that the other group handlers also use.
				return new AgentInstructionsResult() { Data = new DataPair[] { new DataPair() { Name = "__groupObject", OutputValue = searchResult } } };
			}
			catch (Exception ex)
			{
				// The exception is logged and rethrown unchanged.
				log.Error(ex);
				throw;
			}
		}

		public BaseActionType[] GetManualTriggerActions()
		{
			var l = new List<BaseActionType>();

			return l.ToArray();
		}

		public DataDescription[] InputData => new DataDescription[] { };

		public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] { new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(string)), "result", true, false, false) }) };

		private const string OUTPUT_PATH_DONE = "done";
	}
}
