/*
 * Runs an agent-side lookup of the users in an Active Directory group. It reads a server id, a
 * group object and an optional range index from the instruction's data pairs, resolves the server
 * through ADServerRegistrationHolder, and queries ActiveDirectoryQueryUtility. The search result
 * is returned under the name "__userSearchResult". The interface properties describe one string
 * input and one "done" outcome.
 */
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.ADSearchDataTypes;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Agent.Handlers.Authentication
{
    public class ADGetUsersInGroup : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        private const string OUTPUT_PATH_DONE = "done";

        private readonly Log log = new Log("AD");

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                log.Debug("Agent running AD/LDAP Get Users in Group {0}", instructions.Id);

                ADUserSearchResult users = null;

                // When the instruction carries no data, the query is skipped, but the returned
                // pair is still built and holds a null result.
                if (instructions.Data != null)
                {
                    // Names are matched ignoring case and the first match wins; a value that is
                    // missing or is not a string yields null.
                    string serverId = instructions.Data.Where(r => String.Compare(r.Name, ADSearchHandler.SERVER_ID, StringComparison.OrdinalIgnoreCase) == 0)
                        .Select(r => r.OutputValue).FirstOrDefault() as string;
                    PortableActiveDirectoryServerRegistation serverReg = ADServerRegistrationHolder.GetServer(serverId);
                    // UseAgent is cleared on the looked-up registration before querying, as
                    // SetADServers also does for each stored server.
                    serverReg.UseAgent = false;
                    ActiveDirectoryMember group = instructions.Data.Where(r => String.Compare(r.Name, "__groupObject", StringComparison.OrdinalIgnoreCase) == 0)
                        .Select(r => r.OutputValue).FirstOrDefault() as ActiveDirectoryMember;
                    // The as int? cast gives null for a missing or non-int value, so
                    // GetValueOrDefault passes 0; a stored 3 passes 3.
                    int? rangeIndex = instructions.Data.Where(r => String.Compare(r.Name, "__rangeIndex", StringComparison.OrdinalIgnoreCase) == 0)
                        .Select(r => r.OutputValue).FirstOrDefault() as int?;

                    users = ActiveDirectoryQueryUtility.GetUsersInGroup(serverReg, group, rangeIndex.GetValueOrDefault());
                }

                AgentInstructionsResult result = new AgentInstructionsResult();
                DataPair dataResult = new DataPair()
                {
                    Name = "__userSearchResult",
                    OutputValue = users
                };
                
                log.Debug("Agent retruning result {0}", users);

                result.Data = new DataPair[1] { dataResult };

                return result;
            }
            catch (Exception e)
            {
                log.Error(e);
                // Logs the exception and rethrows it with the original stack trace.
                throw;
            }
        }

        public BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            // Always an empty array, never null.
            return actions.ToArray();
        }

        public DataDescription[] InputData
        {
            get
            {
                DataDescription description = new DataDescription(new DecisionsNativeType(typeof(string)), "test", false, false, false);
                return new DataDescription[] { description };
            }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                DataDescription description = new DataDescription(new DecisionsNativeType(typeof(string)), "result", true);

                return new OutcomeScenarioData[1] { new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription[1] { description }) };
            }
        }

    }
}
