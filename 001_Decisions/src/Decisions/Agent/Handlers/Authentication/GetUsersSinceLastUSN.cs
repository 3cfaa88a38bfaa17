/*
 * Reads directory users from a starting update sequence number for an agent instruction and
 * returns the search result as instruction data. HandleInstructions pulls the server id, last USN,
 * range index and optional org unit from the instruction's data pairs by case-insensitive name. It
 * clears the server registration's UseAgent flag and calls
 * ActiveDirectoryQueryUtility.GetUsersSinceLastUSN, defaulting a missing numeric value to 0. A
 * private helper authenticates a domain user against the first registered server whose domain or
 * login prefix begins the user name. Exceptions are logged to the "AD" log and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;

namespace Decisions.Agent.Handlers.Authentication 
{
    public class GetUsersSinceLastUSN : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        private readonly Log log = new Log("AD");
        public GetUsersSinceLastUSN() { }

        private const string OUTPUT_PATH_DONE = "done";

        #region IAgentInstructionHandler

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {

                log.Debug("Agent running AD/LDAP Get Users in Group {0}", instructions.Id);

                ADSearchDataTypes.ADUserSearchResult userSearchResult = null; 

                if (instructions.Data != null)
                {

                    PortableActiveDirectoryServerRegistation adServer = ADServerRegistrationHolder.GetServer((instructions.Data.Where(r => string.Compare(r.Name, "_server_id", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string));
                    adServer.UseAgent = false;
                    // `as long?` yields null when the pair is missing or its value is not a boxed
                    // long (a boxed int also gives null), and GetValueOrDefault below then turns
                    // that null into 0.
                    var __lastUSNVal = instructions.Data.Where(r => string.Compare(r.Name, "__lastUSNVal", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as long?;
                    // A missing or non-int range index becomes null here and 0 in the call below.
                    var __rangeIndex = instructions.Data.Where(r => string.Compare(r.Name, "__rangeIndex", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as int?;
                     
                    // The org unit is optional and is passed on as null when it is absent or not a
                    // string.
                    var __optOrgUnit = instructions.Data.Where(r => string.Compare(r.Name, "__optOrgUnit", StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                    // For example, data with __lastUSNVal = 5000L and no __rangeIndex or
                    // __optOrgUnit leads to GetUsersSinceLastUSN(adServer, 5000, 0, null).
                    userSearchResult = ActiveDirectoryQueryUtility.GetUsersSinceLastUSN(adServer, __lastUSNVal.GetValueOrDefault() ,__rangeIndex.GetValueOrDefault() ,__optOrgUnit);
                }

                // Exactly one "__userSearchResult" pair is returned, and its value is null when
                // the instruction carried no data.
                AgentInstructionsResult result = new AgentInstructionsResult();
                DataPair output = new DataPair()
                {
                    Name = "__userSearchResult",
                    OutputValue = userSearchResult


                };

                result.Data = new DataPair[] { output };

                return result;
            }
            catch (Exception e)
            {
                // The error is logged and then rethrown with `throw;` so the caller still sees the
                // original exception and stack.
                log.Error(e);
                throw;
            }
        }

        /// <summary>
        /// Walks the registered servers in GetADServers order and delegates to the first one whose
        /// Domain or DomainLoginPrefix starts domainUser. That server's own path, schema, sync
        /// option and org units are used. It returns false when the list is null or no server
        /// matches.
        /// </summary>
        private bool GetAuthenticationResponse(string baseLDAPPath, string domainUser, string password)
        { 
            if (ADServerRegistrationHolder.GetADServers() != null)
            {
                foreach (PortableActiveDirectoryServerRegistation server in ADServerRegistrationHolder.GetADServers())
                {
                    log.Warn("Checking server to see if it can be used to auth user {0}",domainUser);
                    // StartsWith here is case-sensitive. For example, with Domain "CORP" a user
                    // "CORP\\jdoe" matches, while "corp\\jdoe" does not. The first match ends the
                    // search, so later servers are not tried even if that authentication fails.
                    if (domainUser.StartsWith(server.Domain)
                        || domainUser.StartsWith(server.DomainLoginPrefix))
                    {

                        // The level is checked first so the five-argument debug message is only
                        // built when debug logging is enabled.
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("AD Server found, running authentication Path: {0}, Schema: {1}, Sync Style: {2}, OUs: {3}",
                              server.BaseLDAPPath,
                              server.LDAPSchema,
                              server.SyncOption,
                              server.SelectedOrgUnits);
                        }
                        // The outcome of this one server's authentication is returned as the
                        // method's result.
                        return server.PerformInternalADLDAPAuthentication(server.BaseLDAPPath, server.LDAPSchema, domainUser, password, server.SyncOption, server.SelectedOrgUnits);

                    }
                }
            }
            log.Warn("Login failed because no matching AD server found.");
            return false;
        }



        /// <summary>
        /// Nothing is ever added, so this returns an empty array and the handler has no manual
        /// trigger actions.
        /// </summary>
        public BaseActionType[] GetManualTriggerActions()
        {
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

        /// <summary>
        /// Declares a single outcome path, "done", which carries a string description named
        /// "result".
        /// </summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[] {
                            new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription(new DecisionsNativeType(typeof(string)), "result", true)),
                        };
            }
        }
        #endregion
    }
}
