/*
 * Defines the behavior of a designer project folder shown as "HL7 Rules", which offers actions to
 * create a rule or a flow by name. Creating a rule also stores a configuration whose single input
 * is a Message of type AbstractMessage, so each new rule starts out taking an HL7 message.
 */
using System;
using System.Collections.Generic;
using TorveNor;
using TorveNor.Design;
using TorveNor.Design.ComplexTypeEditor.Types;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace WelriFen
{
    public class HL7RulesFolderBehavior : DesignerProjectFolder, ISystemFolderBehavior
    {
        public override string FolderBehaviorName
        {
            get
            {
                return "HL7 Rules";
            }
        }

        public override string GetFolderShortTypeName(Folder f)
        {
            return "HL7 Rules";
        }

        /// <summary>
        /// Both actions ask for one string validated as a member name and pass the entity ID and
        /// the entered name to the matching create method.
        /// </summary>
        public override TorveNor.ServiceLayer.Actions.BaseActionType[] GetFolderActions(TorveNor.ServiceLayer.Services.Folder.Folder folder, TorveNor.ServiceLayer.Actions.BaseActionType[] proposedActions, TorveNor.ServiceLayer.Actions.EntityActionType[] types)
        {
            var actions = new List<BaseActionType>();
            actions.AddRange(base.GetFolderActions(folder, proposedActions, types));

            actions.Add(
                new GetStringAction("Create HL7 Rule", "Creates a new HL7 Rule", 
                    CreateHL7Rule, "Create new HL7 Rule", "Rule Name", "", GetTextType.MemberName));
            actions.Add(
                new GetStringAction("Create HL7 Flow", "Creates a new HL7 Flow",
                    CreateHL7Flow, "Create new HL7 Flow", "Flow Name", "", GetTextType.MemberName));
            return actions.ToArray();
        }

        private void CreateHL7Rule(AbstractUserContext userContext, string entityID, string answer)
        {
            string rulefolderid = ConfigurationStorageService.Instance.CreateRule(userContext, entityID, answer);

            // Declared as a full rule rather than a simple one, with one input named Message.
            Rule r = new Rule
            {
                IsSimpleRule = false,
                Input = new[]
                {
                    new FlowInputDataDescription("Message", false, false, new DecisionsNativeType(typeof(DataTypes.AbstractMessage)))
                }
            };

            // Any exception from storing the serialized rule is caught and dropped, so the action
            // ends without an error and nothing removes the rule folder created above.
            try
            {
                ConfigurationStorageService.Instance.SetConfigurationData(userContext, rulefolderid, ObjectGraphSerializer.Serialize(r));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Only creates the flow entry by name; no configuration is written for it.
        /// </summary>
        private void CreateHL7Flow(AbstractUserContext userContext, string entityID, string answer)
        {
            string flowfolderid = ConfigurationStorageService.Instance.CreateFlow(userContext, entityID, answer);
            
        }
    }
}
