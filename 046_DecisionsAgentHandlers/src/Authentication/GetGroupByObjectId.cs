/*
 * Looks up one directory group by its object identifier on the agent and returns it to the caller.
 * HandleInstructions reads the server id and the identifier from the instruction's name/value
 * pairs, resolves the server registration and turns off its UseAgent flag. It then passes both to
 * ActiveDirectoryQueryUtility.GetGroupByObjectId. The ADGroupSearchResult goes back under
 * "__groupObject", the same name the identifier arrived under, and failures are logged and
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.Protocols;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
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
    public class GetGroupByObjectId : IAgentInstructionHandler
    {
        private readonly Log log = new Log("AD");
        private const string OUTPUT_PATH_DONE = "done";

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                ADGroupSearchResult searchResults = null;
                log.Debug("Agent running AD/LDAP Get Group by Id INSTRUCTION ID: {0}", instructions.Id);
                if (instructions.Data != null)
                {
                    // The pair name is matched ordinally and ignoring case; the first hit is used,
                    // and a missing or non-string value gives null.
                    string serverId = instructions.Data.Where(r => String.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                    var server = ADServerRegistrationHolder.GetServer(serverId);
                    server.UseAgent = false;
                    // The identifier is expected as a string under "__groupObject". A value of any
                    // other type, such as a boxed Guid, becomes null through the "as" cast.
                    string objectGUIDValue = instructions.Data.Where(r => String.Compare(r.Name, "__groupObject", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;

                    searchResults = ActiveDirectoryQueryUtility.GetGroupByObjectId(server, objectGUIDValue);
                }
                AgentInstructionsResult results  = new AgentInstructionsResult();
                // With no instruction data, searchResults is still null, so the reply carries a
                // null value rather than no pair at all.
                DataPair pair = new DataPair() { Name = "__groupObject", OutputValue = searchResults };

                results.Data = new DataPair[] { pair };
                
                return results;
            }
            catch (Exception e)
            {
                log.Error(e);
                // Rethrowing keeps the failure visible to the caller, with its original stack
                // trace.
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
            // Nothing is declared here; the handler's values come only from
            // AgentInstructions.Data.
            get { return new DataDescription[0]; }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // Declares one outcome path, "done", whose data is described as a string named
                // "result".
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription(new DecisionsNativeType(typeof(string)), "result", true, false, false))
                };
            }
        }
    }
}
