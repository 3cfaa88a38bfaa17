/*
 * Looks up the details of one directory user for an agent instruction and hands them back as
 * instruction data. HandleInstructions reads the server id and the domain user name from the
 * instruction's data pairs, matching names without regard to case. It fetches that server's
 * registration, clears its UseAgent flag and passes both values to
 * ActiveDirectoryQueryUtility.GetUserDetail. The answer goes back in a single pair, and any
 * exception is logged to the "AD" log and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.ProjectStructure.BasicSecurityFramework;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Utilities.Extensions;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.SystemNotifications;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;

using TorveNor.Utilities;
 
namespace Decisions.Agent.Handlers.Authentication {
	public class GetUserDetail : IAgentInstructionHandler, IDataConsumer, IDataProducer {
		private readonly Log log = new Log("AD");
		public GetUserDetail() { }

		private const string OUTPUT_PATH_DONE = "done";

		#region IAgentInstructionHandler

		public AgentInstructionsResult HandleInstructions(AgentInstructions instructions) {
			try {
				 
				log.Debug("Agent running AD/LDAP Get User Detail {0}", instructions.Id);
                
                ActiveDirectoryMember userSearchResult =  null;

                if (instructions.Data != null)
                {
                 
                    // The first pair named "_server_id" (any case) supplies the id; if no such
                    // pair exists, or its value is not a string, the `as` cast gives null and
                    // GetServer receives null.
                    PortableActiveDirectoryServerRegistation adServer = ADServerRegistrationHolder.GetServer((instructions.Data.Where(r => string.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string));
                    adServer.UseAgent = false;
                    // The same first-match, case-insensitive lookup is used here, so a missing or
                    // non-string "_domainuser" value leaves the user name null.
                    string _domainuser = instructions.Data.Where(r => string.Compare(r.Name, "_domainuser", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                   
                    userSearchResult = ActiveDirectoryQueryUtility.GetUserDetail(adServer, _domainuser); 
                }
               
                // The result is built even when Data was null, so the caller always gets exactly
                // one pair named "__userSearchResult", and its value may be null.
                AgentInstructionsResult result = new AgentInstructionsResult();
                DataPair output = new DataPair()
				                  	{
				                  		Name = "__userSearchResult",
                                        OutputValue = userSearchResult
				                  	};

				result.Data = new DataPair[] { output };

				return result;
			}
			catch(Exception e) {
				// The error is logged before `throw;` rethrows it, which keeps the original stack
				// trace for the caller.
				log.Error(e);
				throw;
			}
		}

		/// <summary>
		/// The list is never filled, so the handler offers no manual trigger actions and this
		/// returns an empty array.
		/// </summary>
		public BaseActionType[] GetManualTriggerActions() {
			List<BaseActionType> actions = new List<BaseActionType>();
			 
			return actions.ToArray();
		}
		#endregion
		#region IDataConsumer

		public DataDescription[] InputData
		{
			get
			{
				return new DataDescription[] {
				            	new DataDescription(new DecisionsNativeType(typeof(string)), "test")              	
				            };

			}
		}
		#endregion
		#region IDataProducer

		public OutcomeScenarioData[] OutcomeScenarios
		{
			get
			{
				// Declares a single outcome path, "done", which carries a string description named
				// "result".
				return new OutcomeScenarioData[] {
				            	new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription(new DecisionsNativeType(typeof(string)), "result", true)),
				            };
			}
		}
		#endregion
	}
}
