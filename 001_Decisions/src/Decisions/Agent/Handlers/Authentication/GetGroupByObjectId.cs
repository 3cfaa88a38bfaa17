/*
 * Fetches one group by its object id from a registered Active Directory server and returns the
 * result under "__groupObject". The same name serves as input: the instruction's "__groupObject"
 * pair carries the id string, and "_server_id" picks the cached registration, with both names
 * matched ignoring case. With no instruction data, the result pair holds null.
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
	public class GetGroupByObjectId : IAgentInstructionHandler, IDataConsumer, IDataProducer
	{
		private readonly TorveNor.Log log = new TorveNor.Log("AD");
		public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
		{
			try
			{
				ADSearchDataTypes.ADGroupSearchResult searchResult = null;

				log.Debug("Agent running AD/LDAP Get Group by Id INSTRUCTION ID: {0}", instructions.Id);
				if (instructions.Data != null)
				{
					PortableActiveDirectoryServerRegistation serverRegistration = ADServerRegistrationHolder.GetServer(instructions.Data.Where(r => string.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string);
					// UseAgent is cleared on the registration before querying, matching the other
					// handlers.
					serverRegistration.UseAgent = false;
					// A "__groupObject" value that is not a string becomes null through the as
					// cast.
					string groupObjectId = instructions.Data.Where(r => string.Compare(r.Name, "__groupObject", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;

					searchResult = ActiveDirectoryQueryUtility.GetGroupByObjectId(serverRegistration, groupObjectId);
				}

				// The result reuses the input name, so a caller reading "__groupObject" gets an
				// ADGroupSearchResult back, not the id string it sent.
				return new AgentInstructionsResult() { Data = new DataPair[] { new DataPair() { Name = "__groupObject", OutputValue = searchResult } } };
			}
			catch (Exception ex)
			{
				log.Error(ex);
				// The exception is logged and then rethrown with its stack intact.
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
