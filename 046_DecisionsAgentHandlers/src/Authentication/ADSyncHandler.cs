/*
 * Synchronises users and groups from one Active Directory server, chosen by a server id carried in
 * the agent instruction data. HandleInstructions resolves that server's registration, then sends
 * the users it finds up to the service, then fetches the server's groups and saves those whose
 * change number differs from what the group service has stored. The registration object is passed
 * through every step and is changed along the way, because its LastGroupUSN is raised as groups
 * are processed. Users are synced before groups, because in most sync modes the group step expects
 * member accounts to exist already.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.Groups;
using TorveNor.Design.ConfigurationStorage.Attributes;
using QuanoLin;
using TorveNor.Design.Properties.Attributes;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;

namespace Decisions.Agent.Handlers.Authentication
{
    public class ADSyncHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        /// <summary>
        /// The global logger.
        /// </summary>
        private static readonly Log log = new Log("ADSyncHandler");

        /// <summary>
        /// Name of the instruction data pair whose value selects the AD server registration; the
        /// match is an exact, case-sensitive string comparison.
        /// </summary>
        public const string SERVER_ID = "_server_id";

        /// <summary>
        /// Name of the single outcome path declared in OutcomeScenarios.
        /// </summary>
        private const string OUTPUT_PATH_DONE = "done";

        /// <summary>
        /// This handler is used to sync with active directory.
        /// </summary>
        /// <param name="instructions"></param>
        /// <returns></returns>
        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            log.LogDebug("Agent running AD Sync");
            // This one client instance is reused by the registration lookup, the user sync and the
            // group sync.
            ActiveDirectoryServicesClient adsc = new ActiveDirectoryServicesClient();
            PortableActiveDirectoryServerRegistation adServerRegistration = GetADServerRegistrationFromInstructionData(instructions, adsc);

            log.LogDebug("Performing Search from Active Directory through server utilities.");

            // Must run before the group step: outside the group-only option, UpdateMembersInGroup
            // looks up accounts that this call is expected to have created.
            PerformUserSync(adServerRegistration, adsc);
            log.LogDebug("User sync complete, checking groups.");

            ActiveDirectoryMember[] allGroups = ActiveDirectoryUtilities.GetGroupsForSync(adServerRegistration);
            log.LogDebug("Count of groups acquired from sync: {0}", allGroups.Length);
            GroupServiceClient gsc = new GroupServiceClient();
            this.PerformGroupSyncWithUsersForGroupOnlySyncOption(adServerRegistration, adsc, gsc, allGroups);
            // The result is a fixed text and carries no counts; failures surface as exceptions
            // from the steps above instead.
            return new AgentInstructionsResult()
            {
                Data = new TorveNor.ServiceLayer.Services.ContextData.DataPair[]{
                    new TorveNor.ServiceLayer.Services.ContextData.DataPair(){ Name="Result", OutputValue = "Sync Complete"}
                }
            };
        }

        /// <summary>
        /// Uses the highest USNChanged as a cheap gate. If it is not above the registration's
        /// LastGroupUSN, no group is touched; otherwise every group is handed on, and each group
        /// decides for itself whether it changed. For example, with USNs 5, 9 and 12 and
        /// LastGroupUSN 10, the gate passes because 12 &gt; 10, and all three groups are processed
        /// in the order 5, 9, 12. An empty array does nothing.
        /// </summary>
        private void PerformGroupSyncWithUsersForGroupOnlySyncOption(PortableActiveDirectoryServerRegistation adServerRegistration, ActiveDirectoryServicesClient adsc, GroupServiceClient groupClient, ActiveDirectoryMember[] allGroups)
        {
            log.LogDebug("Starting the sync via groups.");
            if (allGroups.Length > 0)
            {
                // OrderBy is deferred, so the sort runs again each time ordered is enumerated
                // below.
                var ordered = allGroups.OrderBy((ActiveDirectoryMember adGroup) => adGroup.USNChanged);
                var lastElement = ordered.LastOrDefault();
                // lastElement holds the largest USN because the order is ascending, and the Length
                // check above keeps LastOrDefault from returning null here.
                bool shouldSyncGroups = lastElement.USNChanged > adServerRegistration.LastGroupUSN;
                log.LogDebug("Based on groups USN values do we need sync: {0}", shouldSyncGroups);
                if (!shouldSyncGroups)
                {
                    log.LogDebug("There are no new groups to sync, so process is ending.");
                    log.LogDebug("Highest USN from groups selected: {0}", ordered.LastOrDefault().USNChanged);
                }
                else
                {
                    log.LogDebug("A USN Changed value is higher on server, syncing groups now.");
                    foreach (var searchResult in ordered)
                    {
                        log.LogDebug("Syncing specific groups: {0}", searchResult.Name);
                        ProcessGroupAndSaveChanges(adServerRegistration, adsc, groupClient, searchResult);
                    }
                }
            }
        }

        private void ProcessGroupAndSaveChanges(PortableActiveDirectoryServerRegistation server, ActiveDirectoryServicesClient assc, GroupServiceClient gsc, ActiveDirectoryMember adGroup)
        {
            log.LogDebug("Running sync for {0}", adGroup.Name);
            // The stored name is the domain prefix and the AD name joined by a backslash: prefix
            // "DOM" and group "Admins" give "DOM\Admins". This same string is used both to find
            // and to name the group.
            string compiledGroupName = String.Format("{0}\\{1}", server.DomainLoginPrefix, adGroup.Name);
            Group foundGroup = gsc.GetByGroupName(DecisionsAgent.SessionUserContext, compiledGroupName);

            if (foundGroup == null)
            {
                log.LogDebug("This group does not exist on the AD server, so creating it.");
                foundGroup = new Group();
                // A group not found by name gets a new sequential GUID id and is only saved if the
                // USN comparison below finds a difference.
                foundGroup.GroupId = SequentialGuid.NewGuid().ToString();
            }

            // Stays empty when AD reports no members, so SetGroupAccounts then receives an empty
            // list of account ids.
            string[] useridsInGroup = new string[] { };
            // A group whose stored LastUSN equals the AD value is skipped entirely, including its
            // membership.
            if (foundGroup.LastUSN != adGroup.USNChanged)
            {
                log.LogDebug("USN values do not match so this group must be updated.");

                foundGroup.EntityName = compiledGroupName;
                foundGroup.LastUSN = adGroup.USNChanged;
                foundGroup.EntityFolderID = "GROUPS FOLDER";

                if (adGroup.Members != null)
                {
                    log.LogDebug("Group has members, so we need to fetch the users from AD one by one.");
                    useridsInGroup = UpdateMembersInGroup(server, foundGroup, adGroup.Members.ToArray(), assc);
                }

                // LastGroupUSN is only ever raised here, to the largest USN among the changed
                // groups, and never lowered. Whether and where this registration is persisted is
                // decided outside this method.
                if (server.LastGroupUSN < adGroup.USNChanged)
                {
                    server.LastGroupUSN = adGroup.USNChanged;
                }

                // With SyncOnlyUsers set, the group and its memberships are not saved, but member
                // lookups and the LastGroupUSN update above still happen.
                if (!server.SyncOnlyUsers)
                {
                    gsc.Save(DecisionsAgent.SessionUserContext, foundGroup);
                    gsc.SetGroupAccounts(DecisionsAgent.SessionUserContext, foundGroup.GroupId, useridsInGroup);
                }
            }
            log.LogDebug("No more users, so saving changes and groups.");
        }

        /// <summary>
        /// Turns the member strings of one AD group into account ids, and returns them in the order
        /// they were found. With SyncOnlyGroups, PerformUserSync has not searched for users, so
        /// each member is looked up in AD and pushed through SyncFoundUsers here. With any other
        /// option, the member is matched against existing accounts. A member that cannot be
        /// resolved is logged and left out of the result.
        /// </summary>
        private string[] UpdateMembersInGroup(PortableActiveDirectoryServerRegistation server, Group group, string[] membersInGroup, ActiveDirectoryServicesClient adsc)
        {
            AccountServiceClient asc = new AccountServiceClient();
            List<string> addedUserIds = new List<string>();

            foreach (string member in membersInGroup)
            {

                if (server.SyncOption == ActiveDirectorySyncOption.SyncOnlyGroups)
                {

                    // MemberBaseString is a format pattern, and the member string is placed
                    // wherever it has {0}.
                    string foundLdapName = string.Format(server.MemberBaseString, member);
                    log.LogDebug("Updating user in group: {0}", member);
                    Dictionary<string, ActiveDirectoryMember[]> adResults = ActiveDirectoryUtilities.GetActiveDirectoryMembers(server, foundLdapName);
                    List<ActiveDirectoryMember> users = new List<ActiveDirectoryMember>();

                    // Merges the results of all search strings into one list, skipping null or
                    // empty arrays.
                    foreach (string searchString in adResults.Keys)
                    {
                        if (adResults[searchString] != null && adResults[searchString].Length > 0)
                        {
                            users.AddRange(adResults[searchString]);
                        }
                    }

                    if (users.Count > 0)
                    {
                        // Logs the number of dictionary entries, not the number of users found.
                        log.LogDebug("Got AD result: {0} (should be 1)", adResults.Values.Count);

                        // The ids returned by the service become this group's membership, so users
                        // synced here are linked to the group in the same pass.
                        addedUserIds.AddRange(adsc.SyncFoundUsers(DecisionsAgent.SessionUserContext, server.ServerId, users.ToArray()));
                        log.LogDebug("Processed and added to results {0}", addedUserIds.Count);
                    }
                    else
                    {
                        log.LogDebug("User in group could not be found.");
                    }

                }
                else
                {
                    log.LogDebug("This is not a group only sync so we just get the user account id to sync.");
                    var existingAccount = asc.GetByUserIdentifier(DecisionsAgent.SessionUserContext, member, true);
                    if (existingAccount != null)
                    {
                        addedUserIds.Add(existingAccount.AccountID);
                    }
                    else
                    {
                        log.LogError("Trying to complete a group - user sync but cannot find a user the job expected to already be created.");
                    }
                }
            }

            return addedUserIds.ToArray();
        }

        /// <summary>
        /// Only SyncGroupsAndAllUsers and SyncWholeServer search the user base. With any other
        /// option adMembers stays null, and SyncFoundUsers is still called with an empty array.
        /// </summary>
        private void PerformUserSync(PortableActiveDirectoryServerRegistation adServerRegistration, ActiveDirectoryServicesClient adsc)
        {
            Dictionary<string, ActiveDirectoryMember[]> adMembers = null;
            if (adServerRegistration.SyncOption == ActiveDirectorySyncOption.SyncGroupsAndAllUsers || adServerRegistration.SyncOption == ActiveDirectorySyncOption.SyncWholeServer)
            {
                string userBaseString = adServerRegistration.UserSearchBaseString;
                adMembers = ActiveDirectoryUtilities.GetActiveDirectoryMembers(adServerRegistration, userBaseString);
            }

            List<ActiveDirectoryMember> allUsersInSync = new List<ActiveDirectoryMember>();
            if (adMembers != null)
            {
                foreach (string searchString in adMembers.Keys)
                {
                    if (adMembers[searchString] != null && adMembers[searchString].Length > 0)
                    {
                        allUsersInSync.AddRange(adMembers[searchString]);
                    }
                }
            }

            log.LogDebug("Got AD Members by strings, now sending up to server: {0}", allUsersInSync.Count);
            // Now we use the master server to store what is in AD.
            adsc.SyncFoundUsers(DecisionsAgent.SessionUserContext, adServerRegistration.ServerId, allUsersInSync.ToArray());
        }

        /// <summary>
        /// Returns the registration whose ServerId matches the instruction's SERVER_ID value. The
        /// list of registrations is held in ADServerRegistrationHolder and is fetched from the
        /// service only while that holder is null or empty, so once filled, later runs reuse it. It
        /// throws if the holder is still null after the fetch, if the SERVER_ID pair is missing, or
        /// if no registration matches. An empty fetched list ends in the last of these.
        /// </summary>
        private PortableActiveDirectoryServerRegistation GetADServerRegistrationFromInstructionData(AgentInstructions instructions, ActiveDirectoryServicesClient adsc)
        {
            if (ADServerRegistrationHolder.GetADServers() == null || ADServerRegistrationHolder.GetADServers().Length == 0)
            {
                PortableActiveDirectoryServerRegistation[] servers = adsc.GetPortableServerRegistrations(DecisionsAgent.SessionUserContext);
                log.LogDebug("Fetched servers from service, now have {0}", servers.Length);
                ADServerRegistrationHolder.SetADServers(servers);
            }

            if (ADServerRegistrationHolder.GetADServers() == null)
            {
                log.LogError("Agent has no AD servers configured and cannot perform AD functions");
                throw new Exception("No ad server configs found on agent side");
            }

            var serverIdDataPair = instructions.Data.FirstOrDefault(x => x.Name.Equals(SERVER_ID));
            if (serverIdDataPair == null)
            {
                log.LogError("Server Id null during AD Search");
                throw new Exception("Search Failed because of missing required data.");
            }


            // If several registrations share an id, the first one in the cached list wins.
            var registrationToUse = ADServerRegistrationHolder.GetADServers().FirstOrDefault(x => x.ServerId.Equals((serverIdDataPair.OutputValue)));
            if (registrationToUse == null)
            {
                log.LogError(String.Format("The AD Server specified in instruction could not be found: {0}", serverIdDataPair.OutputValue));
                throw new Exception("Search Failed because specified AD server can not be found by agent.");
            }
            return registrationToUse;

        }

        /// <summary>
        /// Declares a single string input named "test". HandleInstructions reads the SERVER_ID pair
        /// from the instruction data and does not read this input.
        /// </summary>
        public DataDescription[] InputData
        {
            get
            {
                return new DataDescription[]
                {
                    new DataDescription(new DecisionsNativeType(typeof(string)), "test", false, false, false)
                };
            }
        }

        /// <summary>
        /// Declares one outcome, "done", with one string output named "result".
        /// </summary>
        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(OUTPUT_PATH_DONE, new DataDescription[]
                    {
                        new DataDescription(new DecisionsNativeType(typeof(string)), "result", true, false, false)
                    })
                };
            }
        }

        /// <summary>
        /// The handler offers no manual trigger actions.
        /// </summary>
        public BaseActionType[] GetManualTriggerActions()
        {
            return new BaseActionType[0];
        }
    }
}
