/*
 * Collects the machine's name, UUID and first network address through WMIHelper and returns them
 * as output pairs along with the agent's public key. It then reports the same identity to the
 * service. Both the output and the report read only the first entry of NetworkIdentity, and both
 * fall back when that array is null or empty. The output pairs are built first, then
 * ReportIdentity is sent. There is no try/catch, so a WMI or service failure reaches the caller
 * without being logged.
 */
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Agent;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using QuanoLin;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Agent.Handlers.Helpers;
using TorveNor.ServiceLayer.Services.ContextData;

namespace Decisions.Agent.Handlers
{
    public class GetSimpleIdentityHandler : IAgentInstructionHandler
    {
        private readonly TorveNor.Log log = new TorveNor.Log("GetSimpleIdentityInstructionHandler");

        public AgentInstructionsResult HandleInstructions(AgentInstructions instructions)
        {
            WMIHelper wmiHelper = new WMIHelper();
            // Of everything GetComputerDetails returns, only Name, UUID and the first network
            // entry are used below.
            var identity = wmiHelper.GetComputerDetails();

            var result = new AgentInstructionsResult();

            List<DataPair> resultData = new List<DataPair>();
            DataPair p = new DataPair()
            {
                Name = "Name",
                OutputValue = identity.Name
            };
            resultData.Add(p);

            p = new DataPair()
            {
                Name = "UUID",
                OutputValue = identity.UUID
            };
            resultData.Add(p);

            p = new DataPair();
            p.Name = "IP_0";
            if (identity.NetworkIdentity != null && identity.NetworkIdentity.Length > 0)
                p.OutputValue = identity.NetworkIdentity[0].IP[0];
            else
                p.OutputValue = "0.0.0.0";
            resultData.Add(p);

            p = new DataPair();
            p.Name = "MAC_0";
            // With no adapters, MAC_0 is still added, but its value is left unset.
            if (identity.NetworkIdentity != null && identity.NetworkIdentity.Length > 0)
                p.OutputValue = identity.NetworkIdentity[0].MAC;
            resultData.Add(p);

            // pass along agent public key. A slightly weird place for it, but it will work
            p = new DataPair();
            p.Name = "AgentPublicKey";
            p.OutputValue = DecisionsAgent.AGENT_PUBLIC_KEY_STRING;
            resultData.Add(p);

            result.Data = resultData.ToArray();

            // This is the same check as above, reused to choose the arguments for ReportIdentity.
            bool hasNetwork = identity.NetworkIdentity != null && identity.NetworkIdentity.Length > 0;

            var client = new AgentServiceClient();
            // The service receives the first adapter's full IP array, or a one-item array holding
            // 0.0.0.0. It gets a null MAC when there is no adapter.
            client.ReportIdentity(
              AgentSettings.GetAgentId(),
              identity.Name,
              identity.UUID,
              hasNetwork ? identity.NetworkIdentity[0].IP : new string[] { "0.0.0.0" },
              hasNetwork ? identity.NetworkIdentity[0].MAC : null,
              DecisionsAgent.AGENT_PUBLIC_KEY_STRING);


            return result;
        }

        private const string OUTPUT_PATH_DONE = "done";
        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetManualTriggerActions()
        {
            // Returns an empty array, so this handler has no manual triggers.
            return new TorveNor.ServiceLayer.Actions.BaseActionType[] { };
        }

        public DataDescription[] InputData
        {
            get { return new DataDescription[0]; }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get
            {
                // Declares the four identity strings under done. The AgentPublicKey pair is
                // returned in Data but has no description in this list.
                return new OutcomeScenarioData[]
                {
                    new OutcomeScenarioData(
                        OUTPUT_PATH_DONE,
                        new DataDescription(new DecisionsNativeType(typeof(string)), "Name", false, false, false),
                        new DataDescription(new DecisionsNativeType(typeof(string)), "UUID", false, false, false),
                        new DataDescription(new DecisionsNativeType(typeof(string)), "IP_0", false, false, false),
                        new DataDescription(new DecisionsNativeType(typeof(string)), "MAC_0", false, false, false))
                };
            }
        }
    }
}
