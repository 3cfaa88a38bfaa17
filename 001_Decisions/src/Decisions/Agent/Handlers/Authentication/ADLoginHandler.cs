/*
 * Authenticates a domain user on behalf of an agent instruction. It reads the LDAP path, user name
 * and password from the instruction's data pairs, matching names ignoring case and taking the
 * first match. It then hands the user to the first registered AD server whose login rules fit that
 * user. Every reply that does not throw carries two pairs: a boolean "login result" and a
 * "message" text. This holds whether the login succeeded, failed or arrived without data.
 * Exceptions are logged and rethrown unchanged.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor;
using TorveNor.ServiceLayer.Services.ContextData;



namespace Decisions.Agent.Handlers.Authentication
{
    public class ADLoginHandler : TorveNor.Design.Flow.Mapping.IDataConsumer, TorveNor.Design.Flow.Mapping.IDataProducer, TorveNor.ServiceLayer.Agent.IAgentInstructionHandler
    {
        /// <summary>
        /// Logger under the "ADHandler" category, shared by the request handling and the server
        /// matching.
        /// </summary>
        private readonly TorveNor.Log log = new TorveNor.Log("ADHandler");
        /// <summary>
        /// Names of the data pairs that HandleInstructions looks up, compared ignoring case.
        /// </summary>
        public const string DOMAIN_USER = "_domainuser";
        public const string CONN_STR = "_connection";
        public const string PASSWORD = "_password";
        /// <summary>
        /// Name of the single outcome path declared in OutcomeScenarios.
        /// </summary>
        private const string OUTPUT_PATH_DONE = "done";
        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            // Starts false so that every path that does not reach a successful authentication
            // reports failure.
            bool result = false;
            string message = null;
            try
            {

                log.Debug("Agent running AD/LDAP Login {0}", instructions.Id);
                // With no data no server is contacted: result stays false and only the message
                // tells the caller why.
                if (instructions.Data != null)
                {
                    //Get values for connection and login info
                    string baseLDAPPath = instructions.Data.Where(r => String.Compare(r.Name, CONN_STR, StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                    string domainUser = instructions.Data.Where(r => String.Compare(r.Name, DOMAIN_USER, StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;
                    string password = instructions.Data.Where(r => String.Compare(r.Name, PASSWORD, StringComparison.OrdinalIgnoreCase) == 0).Select(r => r.OutputValue).FirstOrDefault() as string;

                    // Only a true answer from the matched server counts as success. A rejected
                    // login and the case where no server matches both end here with
                    // "Authentication Failed".
                    if (this.GetAuthenticationResponse(baseLDAPPath, domainUser, password))
                    {
                        result = true;
                        message = "Success";
                    }
                    else
                    {
                        result = false;
                        message = "Authentication Failed";
                    }
                }
                else
                {
                    message = "Agent got instructions with no data to log user in.";
                }

                // Both pairs are built on every non-throwing path, so the reply always has the
                // same two names in the same order.
                AgentInstructionsResult r = new AgentInstructionsResult();
                DataPair existsResult = new DataPair() { Name = "login result", OutputValue = result };
                DataPair messageResult = new DataPair() { Name = "message", OutputValue = message };
                r.Data = new DataPair[] { existsResult, messageResult };
                return r;
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw;
            }
        }

        /// <summary>
        /// Walks the registered servers in the order GetADServers returns them and uses only the
        /// first that matches. A later server is never tried, even if the first rejects the
        /// credentials. For example, take servers with Domain "CORP" and then "LAB". A user
        /// "LAB\jdoe" fails the case-sensitive StartsWith against "CORP" and matches "LAB". If the
        /// first server had UseBlankLoginPrefix set, it would take every user.
        /// </summary>
        private bool GetAuthenticationResponse(string baseLDAPPath, string domainUser, string password)
        {
            // A null server list skips the loop entirely and falls through to the failure return
            // below.
            if (ADServerRegistrationHolder.GetADServers() != null)
            {
                foreach (TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory.PortableActiveDirectoryServerRegistation registered in ADServerRegistrationHolder.GetADServers())
                {
                    log.Warn("Checking server to see if it can be used to auth user {0}", domainUser);
                    // A server fits if it accepts blank login prefixes, or if the user name starts
                    // with its Domain or with its DomainLoginPrefix; null values on the server
                    // skip that test.
                    if (registered.UseBlankLoginPrefix || (registered.Domain != null && domainUser.StartsWith(registered.Domain)) || (registered.DomainLoginPrefix != null && domainUser.StartsWith(registered.DomainLoginPrefix)))
                    {
                        // The check avoids building the long debug message, with its four server
                        // settings, when debug logging is off.
                        if(log.IsDebugEnabled)
                        {
                            log.Debug("AD Server found, running authentication Path: {0}, Schema: {1}, Sync Style: {2}, OUs: {3}", registered.BaseLDAPPath, registered.LDAPSchema, registered.SyncOption, registered.SelectedOrgUnits);
                        }
                        // The matched server's answer is returned as is. Its own path, schema,
                        // sync option and org units are used together with the user name and
                        // password from the instruction.
                        return registered.PerformInternalADLDAPAuthentication(registered.BaseLDAPPath, registered.LDAPSchema, domainUser, password, registered.SyncOption, registered.SelectedOrgUnits);
                    }
                }
            }
            // Reached when the list is null or empty, or when no server fits the user name.
            log.Warn("Login failed because no matching AD server found.");
            return false;
        }

        #region IAgentInstructionHandler Members

        /// <summary>
        /// This handler offers no manual trigger actions.
        /// </summary>
        public  BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> result = new List<BaseActionType>();

            return result.ToArray();
        }

        #endregion

        #region IDataConsumer Members

        /// <summary>
        /// Declares one string input named "test" to the designer; the real inputs are the pairs
        /// named by the constants above.
        /// </summary>
        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
				{
                    new DataDescription(new DecisionsNativeType(typeof(string)), "test")
				};
            }
        }

        #endregion

        #region IDataProducer Members

        /// <summary>
        /// One outcome, "done", carrying a single string described as "result".
        /// </summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
				{
					new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription[]  { new DataDescription(new DecisionsNativeType(typeof(string)), "result", true ) } )
				};
            }
        }

        #endregion
    }
}
