/*
 * Runs a directory group search on the agent for a server registration named in the instruction
 * data, and sends the result back as one data pair. HandleInstructions reads the server id and
 * filter string from the name/value pairs, clears the registration's UseAgent flag and asks
 * ActiveDirectoryQueryUtility for the matching groups. It then wraps the ADGroupSearchResult under
 * "__groupObject". Any exception is logged and rethrown, so the caller still sees the failure.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Security;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers.Authentication
{
    public class GetADGroups : IAgentInstructionHandler
    {
        private readonly Log log = new Log("AD");
        private const string OUTPUT_PATH_DONE = "done";

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                // Stays null when the instruction carries no data; the reply then still holds a
                // "__groupObject" pair, but with a null value.
                ADGroupSearchResult searchResults = null;
                log.Debug("Agent running AD/LDAP Get Groups by fiter {0}", instructions.Id);
                if (instructions.Data != null)
                {
                    // The name match is ordinal and ignores case, so "_SERVER_ID" also matches.
                    // The first matching pair wins, and "as string" gives null both when no pair
                    // matches and when the value is not a string.
                    string serverId = instructions.Data.Where(r => String.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                    var server = ADServerRegistrationHolder.GetServer(serverId);
                    // The query utility below receives this registration with UseAgent turned off.
                    server.UseAgent = false;
                    // Read the same way as the server id: the first "__filterString" match
                    // regardless of case, or null if it is absent or not a string.
                    string filterSring = instructions.Data.Where(r => String.Compare(r.Name, "__filterString", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;

                    searchResults = ActiveDirectoryQueryUtility.GetGroups(server, filterSring);
                }
                AgentInstructionsResult results  = new AgentInstructionsResult();
                DataPair pair = new DataPair() { Name = "__groupObject", OutputValue = searchResults };

                results.Data = new DataPair[] { pair };

                return results;
            }
            catch (Exception e)
            {
                log.Error(e);
                // A bare throw keeps the original stack trace after the error has been logged.
                throw;
            }
        }

        public BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            return actions.ToArray();
        }

        public DataDescription[] InputData
        {
            // No inputs are declared; everything the handler reads arrives through
            // AgentInstructions.Data.
            get { return new DataDescription[0]; }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription(new DecisionsNativeType(typeof(string)), "result", true, false, false))
                };
            }
        }
    }
}
