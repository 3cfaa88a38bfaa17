/*
 * Looks up group ids for a list of group names on a registered Active Directory server and returns
 * the array of name/value results under "__groupObject". The names arrive as a string array in the
 * "__groupObject" pair, and the server comes from "_server_id"; both names are matched ignoring
 * case. A missing names value, or one that is not a string array, is logged as an error and gives
 * a null result rather than an exception.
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
	public class GetGroupIdsByDNs : IAgentInstructionHandler, IDataConsumer, IDataProducer
	{
		private readonly TorveNor.Log log = new TorveNor.Log("AD");
		public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
		{
			try
			{
				ADSearchDataTypes.ADNameValuePairResult[] searchResult = null;

				log.Debug("Agent running AD/LDAP Get Group by DN INSTRUCTION ID: {0}", instructions.Id);
				if (instructions.Data != null)
				{
					PortableActiveDirectoryServerRegistation serverRegistration = ADServerRegistrationHolder.GetServer(instructions.Data.Where(r => string.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string);
					serverRegistration.UseAgent = false;
					// The as cast accepts only a string[]; a list or a single string becomes null
					// and takes the error branch.
					string[] Dns = instructions.Data.Where(r => string.Compare(r.Name, "__groupObject", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string[];
					if (Dns != null)
					{
						// Names are logged one per line, so ["A","B"] is written as "A\r\nB".
						log.Debug("Getting Group Ids for Group DNS {0}", string.Join("\r\n", Dns));
						searchResult = ActiveDirectoryQueryUtility.GetGroupIdsByGroupNames(serverRegistration, Dns);
					}
					else
					{
						log.Error(@"Search Instruction sent to find groups by name, without any group names sent to the instruction.");
					}
				}

				// searchResult stays null when the data or the names are missing, so callers must
				// handle a null value under "__groupObject".
				return new AgentInstructionsResult() { Data = new DataPair[] { new DataPair() { Name = "__groupObject", OutputValue = searchResult } } };
			}
			catch (Exception ex)
			{
				log.Error(ex);
				// The exception is logged and then rethrown unchanged.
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
