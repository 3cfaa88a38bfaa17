/*
 * Makes sure the asset service has an asset record for this machine's agent. It looks the asset up
 * by the agent's entity id under the agent session. Only when no asset comes back does it read the
 * machine's details through the WMI helper, copy them into a Computer and create the asset. The
 * handler exposes no manual actions, inputs or outcomes.
 */
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Agent;
using System;
using TorveNor;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Actions;
using Decisions.Agent.Handlers.Helpers;
using QuanoLin;
using Decisions.TaskTracking.Service.Asset;
using Decisions.Tasks.Service.CMDB;
using TorveNor.ServiceLayer.Utilities;
using Decisions.Agent.Handlers;

namespace Decisions.ServiceManagement.AgentHandlers
{
    public class GetInventoryHandler : IAgentInstructionHandler
    {
        public AgentInstructionsResult HandleInstructions(AgentInstructions instruction)
        {
            AssetServiceClient assetClient = new AssetServiceClient();

            //check to see if asset already exists for this computer
            string agentEntityId = AgentSettings.GetInstance().AgentEntityId;
            // One session context carrying the agent session id is passed to both the lookup and
            // the create call.
            SessionUserContext sessionUserContext = new SessionUserContext();
            sessionUserContext.SessionValue = DecisionsAgent.AGENT_SESSION_ID;

            AssetData assetData = assetClient.GetAssetByAgentId(sessionUserContext, agentEntityId);

            // An existing asset is left as it is and nothing on it is updated, so repeating this
            // instruction only creates a record the first time.
            if (assetData == null)
            {
                //create Asset and wrap in Computer datafield
                WMIHelper wmiHelper = new WMIHelper();
                ComputerIdentity computerIdentity = wmiHelper.GetComputerDetails();
                Computer computer = ConvertIdentityToComputer(computerIdentity);
                // The new asset gets the same agent id that the lookup above searched by.
                computer.AgentId = agentEntityId;

                //create asset
                assetClient.Create(sessionUserContext, "Test asset", "whatever", null, computer);
            }
                

            // An empty result is returned whether or not an asset was created.
            return new AgentInstructionsResult();
        }

        /// <summary>
        /// Copies the identity field by field. ClockSpeed is always empty, the OS name fills both
        /// OperatingSystem and OSName, and the core count comes from the logical processor count.
        /// </summary>
        private Computer ConvertIdentityToComputer(ComputerIdentity ci)
        {
            Computer comp = new Computer();
            comp.AssetTag = ci.AssetTag;
            comp.Caption = ci.Caption;
            comp.ClockSpeed = "";
            comp.ComputerStatus = ci.Status;
            comp.Domain = ci.Domain;
            comp.IdentifyingNumber = ci.IdentifyingNumber;
            comp.ManufacturerName = ci.Manufacturer;
            comp.Model = ci.Model;
            comp.Name = ci.Name;
            comp.NumberOfCores = ci.NumberOfLogicalProcs;
            comp.OperatingSystem = ci.OSName;
            comp.OSArchitecture = ci.OSArchitecture;
            comp.OSBuildNumber = ci.OSBuildNumber;
            comp.OSCaption = ci.OSCaption;
            comp.OSName = ci.OSName;
            comp.OSVersion = ci.OSVersion;
            comp.SerialNumber = ci.SerialNumber;
            return comp;
        }

        /// <summary>
        /// Each call returns a new empty array, and the two properties below do the same.
        /// </summary>
        public BaseActionType[] GetManualTriggerActions()
        {
            return new BaseActionType[0];
        }

        public DataDescription[] InputData
        {
            get { return new DataDescription[0]; }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new OutcomeScenarioData[0]; }
        }
    }
}
