/*
 * Refreshes the agent's cached list of Active Directory server registrations. It asks
 * ActiveDirectoryServicesClient for the portable registrations under the agent's session user
 * context and hands them to ADServerRegistrationHolder. Other handlers such as ADSearchHandler and
 * ADGetUsersInGroup then use that holder to resolve server ids. It returns an empty result and
 * ignores the instruction's data, apart from logging its id.
 */
using TorveNor;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Agent;
using TorveNor.ServiceLayer.Services.Accounts.ActiveDirectory;
using TorveNor.ServiceLayer.Services.ContextData;
using QuanoLin;
using System;
using System.Collections.Generic;

namespace Decisions.Agent.Handlers.Authentication
{
    public class ADServerRegistrationHandler : IAgentInstructionHandler, IDataConsumer, IDataProducer
    {
        public const string NEW_SERVERS = "_server_list";
        private const string OUTPUT_PATH_DONE = "done";

        private readonly Log log = new Log("ADServerRegistrationHandler");

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            try
            {
                log.Debug("Agent running AD/LDAP Login {0}", instructions.Id);

                ActiveDirectoryServicesClient client = new ActiveDirectoryServicesClient();
                PortableActiveDirectoryServerRegistation[] activeDirectoryServerRegistrations =
                    client.GetPortableServerRegistrations(DecisionsAgent.SessionUserContext);

                // A null response clears the holder, so its next lookup fetches the registrations
                // from the service again instead of reusing a stale list.
                if (activeDirectoryServerRegistrations != null)
                {
                    ADServerRegistrationHolder.SetADServers(activeDirectoryServerRegistrations);
                }
                else
                {
                    ADServerRegistrationHolder.SetADServers(null);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and rethrown, leaving the previously stored list unchanged
                // because SetADServers was not reached.
                log.Error(ex);
                throw;
            }
            // The result carries no data pairs.
            return new AgentInstructionsResult();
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
