/*
 * Runs an Active Directory search on the agent for a server named in the instruction data and
 * returns the matches as one "Results" pair. The server id picks a registration cached by
 * ADServerRegistrationHolder, and the org-search flag chooses between an org-unit search under a
 * parent and a group search from a base string. A missing server id or base string, or an unknown
 * server, yields a "Result" message pair instead of an exception.
 */
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Agent;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers.Authentication
{
	public class ADSearchHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
	{
		private static readonly TorveNor.Log log = new TorveNor.Log("ADServerRegistrationHandler");

		public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
		{
			try
			{
				log.Debug("Agent running AD/LDAP Search {0}", instructions.Id);

				// Names are matched exactly and case-sensitively against the public constants
				// below; when a name repeats, the first pair wins.
				DataPair serverId = instructions.Data.FirstOrDefault(x => x.Name.Equals(SERVER_ID));
				DataPair baseString = instructions.Data.FirstOrDefault(x => x.Name.Equals(BASE_STRING));
				DataPair isResume = instructions.Data.FirstOrDefault(x => x.Name.Equals(IS_ORG_SEARCH));
				DataPair parentString = instructions.Data.FirstOrDefault(x => x.Name.Equals(PARENT_STRING));

				List<ActiveDirectoryMember> adResult = new List<ActiveDirectoryMember>();

				// Server id and base string are required for both kinds of search.
				if (serverId == null || baseString == null)
				{
					// Only one error is logged, and the server id is reported first when both
					// values are missing.
					if (serverId == null)
					{
						log.Error("Server Id is null during AD search");
					}
					else
					{
						log.Error("Base LDAP String null during AD Search");
					}
					// Failure is reported under "Result" (singular), not "Results", so callers
					// must check the pair name to tell the cases apart.
					return new AgentInstructionsResult() { Data = new DataPair[] { new DataPair() { Name = "Result", OutputValue = "Search Failed because of missing required data." } } };
				}
				else
				{
					// An OutputValue that is not a string becomes null through the as cast.
					PortableActiveDirectoryServerRegistation serverRegistration = ADServerRegistrationHolder.GetServer(serverId.OutputValue as string);

					if(serverRegistration == null)
					{
						log.Error(String.Format("The AD Server specified in instruction could not be found: {0}", serverId.OutputValue));
						return new AgentInstructionsResult() { Data = new DataPair[] { new DataPair() { Name = "Result", OutputValue = "Search Failed because specified AD server can not be found by agent." } } };
					}

					log.Debug("Performing Search from Active Directory through server utilities.");

					// SetADServers clears the same flag when it stores registrations.
					serverRegistration.UseAgent = false;
					// Equals(true) matches only a boxed boolean true, so a string such as "true"
					// or any other value falls through to the group search.
					if (isResume != null && isResume.OutputValue.Equals(true))
					{
						adResult.AddRange(DoOrgUnitSearch(serverRegistration, (string)parentString.OutputValue, (string)baseString.OutputValue));
					}
					else
					{
						// Only the Groups collection of the group search result is kept.
						adResult.AddRange(DoGroupSearch(baseString, serverRegistration).Groups);
					}
					
				}

				log.Debug("Sending back search results with a count of {0}", adResult.Count);

				// An empty search still produces a "Results" pair holding a zero-length array.
				return new AgentInstructionsResult() { Data = new DataPair[] { new DataPair() { Name = "Results", OutputValue = adResult.ToArray() } } };
			}
			catch (Exception ex)
			{
				// The exception is logged and then rethrown with its stack intact, so the caller
				// sees the original failure.
				log.Error(ex);
				throw;
			}
		}

		private static ADSearchDataTypes.ADGroupSearchResult DoGroupSearch(DataPair baseStringDataPair, PortableActiveDirectoryServerRegistation adServerRegistration)
		{
			string ldapString = (string)baseStringDataPair.OutputValue;
			log.Debug("Starting group seach, using base string {0}", ldapString);

			return ActiveDirectoryQueryUtility.GetGroups(adServerRegistration, ldapString);
		}

		private static ActiveDirectoryMember[] DoOrgUnitSearch(PortableActiveDirectoryServerRegistation adServerRegistration, string parentValue, string baseString)
		{
			// Placeholders are out of order: {2} is the domain, logged as "NONE" when it is null.
			log.Debug("Performing search using server {2} for OrgUnits with parent = {0}, base string = {1}",
			parentValue,
			baseString,
			adServerRegistration.Domain ?? "NONE");
			var result = ActiveDirectoryQueryUtility.GetActiveDirectoryMembersFromParentForADSettings(adServerRegistration,
				parentValue,
				baseString,
				1000);
			log.Debug("Search ran and yielded: {0}", result.Length);
			return result;
		}

		/// <summary>
		/// This declared input and outcome metadata is independent of the underscored pairs
		/// HandleInstructions reads and of the "Results" pair it returns.
		/// </summary>
		public DataDescription[] InputData => new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(string)), "test", false, false, false) };

		public OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] { new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(string)), "result", true, false, false) }) };

		public BaseActionType[] GetManualTriggerActions()
		{
			return new BaseActionType[] { };
		}

		/// <summary>
		/// These are the pair names callers must use when they build the instruction data.
		/// </summary>
		public const string SERVER_ID = "_server_id";
		public const string BASE_STRING = "_base_string";
		public const string PARENT_STRING = "_parent_string";
		public const string IS_ORG_SEARCH = "_is_org_search";

		private const string OUTPUT_PATH_DONE = "done";

	}
}
