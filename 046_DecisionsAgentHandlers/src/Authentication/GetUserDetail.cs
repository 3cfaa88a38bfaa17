/*
 * Fetches the directory details of one domain user on the agent. HandleInstructions reads the
 * server id and the domain user name from the instruction's name/value pairs. It resolves the
 * server registration, clears its UseAgent flag and calls
 * ActiveDirectoryQueryUtility.GetUserDetail. The ActiveDirectoryMember found is returned under
 * "__userSearchResult". When the instruction has no data the value is null, and exceptions are
 * logged and rethrown.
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
    public class GetUserDetail : IAgentInstructionHandler
    {
        private readonly Log log = new Log("AD");
        private const string OUTPUT_PATH_DONE = "done";

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                ActiveDirectoryMember searchResult = null;
                log.Debug("Agent running AD/LDAP Get User Detail {0}", instructions.Id);
                if (instructions.Data != null)
                {
                    // The first pair whose name matches regardless of case is used; if none
                    // matches, or its value is not a string, the id is null.
                    string serverId = instructions.Data.Where(r => String.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                    var server = ADServerRegistrationHolder.GetServer(serverId);
                    server.UseAgent = false;
                    // The user key has a single leading underscore. Because case is ignored,
                    // "_DomainUser" matches too, but "__domainuser" does not.
                    string domainUser = instructions.Data.Where(r => String.Compare(r.Name, "_domainuser", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;                    

                    searchResult = ActiveDirectoryQueryUtility.GetUserDetail(server, domainUser);
                }
                AgentInstructionsResult results  = new AgentInstructionsResult();
                // This key differs from the group handlers, which answer under "__groupObject";
                // callers must read "__userSearchResult".
                DataPair pair = new DataPair() { Name = "__userSearchResult", OutputValue = searchResult };
                
                results.Data = new DataPair[] { pair };
                
                return results;
            }
            catch (Exception e)
            {
                log.Error(e);
                // Rethrown with its original stack trace after logging.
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
            // Declares one string input named "test". HandleInstructions never reads that name and
            // takes its values from "_server_id" and "_domainuser" in the instruction data
            // instead.
            get { return new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(string)), "test", false, false, false)}; }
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
