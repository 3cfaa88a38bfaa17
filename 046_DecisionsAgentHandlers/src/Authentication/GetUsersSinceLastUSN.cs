/*
 * Fetches users changed since a given last USN value from a directory server on the agent, using a
 * range index and an optional organizational unit. HandleInstructions reads these four values and
 * the server id from the instruction data, resolves the registration with UseAgent cleared, and
 * hands them to ActiveDirectoryQueryUtility.GetUsersSinceLastUSN. Missing numbers fall back to
 * zero. The ADUserSearchResult comes back under "__userSearchResult", and exceptions are logged
 * and rethrown.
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
    public class GetUsersSinceLastUSN : IAgentInstructionHandler
    {

        private readonly Log log = new Log("AD");
        private const string OUTPUT_PATH_DONE = "done";

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                // Stays null when the instruction has no data, which gives a reply holding a null
                // "__userSearchResult".
                ADUserSearchResult searchResult = null;
                log.Debug("Agent running AD/LDAP Get Users in Group {0}", instructions.Id);
                if (instructions.Data != null)
                {
                    // Like every lookup below: the first pair whose name matches ordinally while
                    // ignoring case, cast with "as", so a wrong type behaves like a missing pair.
                    string serverId = instructions.Data.Where(r => String.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                    var server = ADServerRegistrationHolder.GetServer(serverId);
                    server.UseAgent = false;
                    // "as long?" only succeeds when the boxed value is exactly a long. A boxed int
                    // such as 5000 gives null, which GetValueOrDefault below turns into 0, so the
                    // search starts from USN 0.
                    long? lastUSNVal = instructions.Data.Where(r => String.Compare(r.Name, "__lastUSNVal", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as long?;
                    // The same exact-type rule applies: a boxed long index becomes null here and
                    // then 0.
                    int? rangeIndex = instructions.Data.Where(r => String.Compare(r.Name, "__rangeIndex", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as int?;
                    // Null when there is no "__optOrgUnit" pair; it is passed on unchanged.
                    string optOrgUnit = instructions.Data.Where(r => String.Compare(r.Name, "__optOrgUnit", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;

                    // Missing or mistyped numbers reach the query as 0 instead of failing. For
                    // example, with no "__rangeIndex" pair, rangeIndex is null and index 0 is
                    // requested.
                    searchResult = ActiveDirectoryQueryUtility.GetUsersSinceLastUSN(server, lastUSNVal.GetValueOrDefault(), rangeIndex.GetValueOrDefault(), optOrgUnit);
                }
                AgentInstructionsResult results  = new AgentInstructionsResult();
                // The same output key as GetUserDetail, so callers read both results the same way.
                DataPair pair = new DataPair() { Name = "__userSearchResult", OutputValue = searchResult };
                
                results.Data = new DataPair[] { pair };
                
                return results;
            }
            catch (Exception e)
            {
                log.Error(e);
                // A bare throw keeps the original stack trace after logging.
                throw;
            }            
        }

        private bool GetAuthenticationResponse(string baseLDAPPath, string domainUser, string password)
        {
            var adregs = ADServerRegistrationHolder.GetADServers();
            if (adregs != null)
            {
                var registrations = ADServerRegistrationHolder.GetADServers();
                
                foreach (var server in registrations)
                {
                    log.Warn("Checking server to see if it can be used to auth user {0}", domainUser);
                    if (domainUser.StartsWith(server.Domain) || domainUser.StartsWith(server.DomainLoginPrefix))
                    {
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("AD Server found, running authentication Path: {0}, Schema: {1}, Sync Style: {2}, OUs: {3}",
                                server.BaseLDAPPath, server.LDAPSchema, server.SyncOption, server.SelectedOrgUnits);
                        }
                        return server.PerformInternalADLDAPAuthentication(server.BaseLDAPPath, server.LDAPSchema,
                            domainUser, password, server.SyncOption, server.SelectedOrgUnits);
                    }
                }
            }
            log.Warn("Login failed because no matching AD server found.");
            return false;
        }

        public BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            return actions.ToArray();
        }

        public DataDescription[] InputData
        {
            // Declares one string input named "test", which is not one of the names read from the
            // instruction data.
            get { return new DataDescription[] { new DataDescription(new DecisionsNativeType(typeof(string)), "test", false, false, false)}; }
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
