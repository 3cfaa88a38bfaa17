/*
 * Performs an Active Directory search on the agent on behalf of an instruction. It pulls the
 * server id, base LDAP string, organizational-unit flag and parent string from named data pairs,
 * then resolves the server registration from ADServerRegistrationHolder. It then runs either an
 * org-unit search or a group search through ActiveDirectoryQueryUtility. Missing input or an
 * unknown server yields a "Result" pair holding an error message instead of an exception, while
 * success yields a "Results" pair holding the found members as an array. Other exceptions are
 * logged and rethrown.
 */
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Agent.Handlers.Authentication
{
    public class ADSearchHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        /// <summary>
        /// These are the data pair names for the instruction inputs. ADGetUsersInGroup also reads
        /// SERVER_ID, but it matches names ignoring case while this handler matches them exactly.
        /// </summary>
        public const string SERVER_ID = "_server_id";
        public const string BASE_STRING = "_base_string";
        public const string PARENT_STRING = "_parent_string";
        public const string IS_ORG_SEARCH = "_is_org_search";
        private const string OUTPUT_PATH_DONE = "done";

        private static readonly TorveNor.Log log = new TorveNor.Log("ADServerRegistrationHandler");

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                log.Debug("Agent running AD/LDAP Search {0}", instructions.Id);

                // Each lookup takes the first pair whose name equals the key under ordinal,
                // case-sensitive comparison, so "_Server_Id" would not be found.
                DataPair serverIdDataPair = instructions.Data.FirstOrDefault(x => x.Name.Equals(SERVER_ID));
                DataPair baseStringDataPair = instructions.Data.FirstOrDefault(x => x.Name.Equals(BASE_STRING));
                DataPair isOrgSearchDataPair = instructions.Data.FirstOrDefault(x => x.Name.Equals(IS_ORG_SEARCH));
                DataPair parentStringDataPair = instructions.Data.FirstOrDefault(x => x.Name.Equals(PARENT_STRING));

                List<ActiveDirectoryMember> results = new List<ActiveDirectoryMember>();

                // The server id and base string are the required inputs; when both are missing,
                // only the server id error is logged.
                if (serverIdDataPair == null || baseStringDataPair == null)
                {
                    if (serverIdDataPair == null)
                    { log.Error("Server Id is null during AD search"); }
                    else
                    { log.Error("Base LDAP String null during AD Search"); }

                    return new AgentInstructionsResult()
                    {
                        Data = new DataPair[]
                        {
                           new DataPair()
                           {
                               // Failure replies use the name "Result", distinct from the
                               // "Results" name of a successful search, so a caller can tell the
                               // two apart by name.
                               Name="Result",
                               OutputValue="Search Failed because of missing required data."
                           }
                        }
                    };
                }

                // A non-string id becomes null through the as cast, and GetServer then looks for a
                // registration with a null ServerId.
                PortableActiveDirectoryServerRegistation adServerRegistration = ADServerRegistrationHolder.GetServer(serverIdDataPair.OutputValue as string);

                if (adServerRegistration == null)
                {
                    log.Error(String.Format("The AD Server specified in instruction could not be found: {0}", serverIdDataPair.OutputValue));

                    return new AgentInstructionsResult()
                    {
                        Data = new DataPair[]
                       {
                           new DataPair()
                           {
                               Name="Result",
                               OutputValue="Search Failed because specified AD server can not be found by agent."
                           }
                       }
                    };
                }


                log.Debug("Performing Search from Active Directory through server utilities.");

                adServerRegistration.UseAgent = false;

                // Only a boxed Boolean true selects the org-unit search; a string "true", false or
                // a missing flag falls through to the group search.
                if (isOrgSearchDataPair != null && isOrgSearchDataPair.OutputValue.Equals(true))
                {
                    // The parent string goes before the base string here, matching the parameter
                    // order of DoOrgUnitSearch.
                    results.AddRange(DoOrgUnitSearch(adServerRegistration, (string)parentStringDataPair.OutputValue, (string)baseStringDataPair.OutputValue));
                }
                else
                {
                    // Only the Groups collection of the group search result is returned.
                    results.AddRange(DoGroupSearch(baseStringDataPair, adServerRegistration).Groups);
                }

                log.Debug("Sending back search results with a count of {0}", results.Count);

                return new AgentInstructionsResult()
                {
                    Data = new DataPair[]
                    {
                        new DataPair()
                        {
                            // If the search finds nothing, an empty array is sent rather than
                            // null.
                            Name = "Results",
                            OutputValue = results.ToArray()
                        }
                    }
                };
            }
            catch (Exception e)
            {
                log.Error(e);
                throw;
            }
        }

        private static ADGroupSearchResult DoGroupSearch(DataPair baseStringDataPair, PortableActiveDirectoryServerRegistation adServerRegistration)
        {
            // The direct cast throws InvalidCastException for a non-string value, which the
            // caller's catch logs and rethrows.
            string baseString = (string)baseStringDataPair.OutputValue;
            log.Debug("Starting group seach, using base string {0}", baseString);
            ADGroupSearchResult activeDirectoryResults = ActiveDirectoryQueryUtility.GetGroups(adServerRegistration, baseString);

            return activeDirectoryResults;
        }

        private static ActiveDirectoryMember[] DoOrgUnitSearch(PortableActiveDirectoryServerRegistation adServerRegistration, string parentValue, string baseString)
        {
            // Placeholder {2} comes first in the message, so the domain, or "NONE" when it is
            // null, is printed before the parent and base values.
            log.Debug("Performing search using server {2} for OrgUnits with parent = {0}, base string = {1}",
                parentValue, baseString, adServerRegistration.Domain != null ? adServerRegistration.Domain : "NONE");

            ActiveDirectoryMember[] activeDirectoryResults = ActiveDirectoryQueryUtility.GetActiveDirectoryMembersFromParentForADSettings(
                adServerRegistration,
                parentValue,
                baseString,
                1000);

            log.Debug("Search ran and yielded: {0}", activeDirectoryResults.Length);
            return activeDirectoryResults;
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
        public BaseActionType[] GetManualTriggerActions()
        {
            List<BaseActionType> actions = new List<BaseActionType>();
            return actions.ToArray();
        }
    }
}
