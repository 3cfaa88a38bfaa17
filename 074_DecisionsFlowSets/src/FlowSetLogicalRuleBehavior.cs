/*
 * A rule behavior that forces a rule to the Flow type and locks its type and behavior. Its
 * declared inputs are the caller's inputs followed by the FlowInputs stored in the rule's template
 * folder data. Each save repeats the assignment step, and the behavior offers no extra actions.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.FlowSets
{
    //special behavior for rule template
    public class FlowSetLogicalRuleBehavior : DefaultRuleBehavior, ISaveAwareRuleBehavior
    {
        //assign the rule as flow to work with and set as flow rule type
        public override void OnBehaviorAssigned(Rule r)
        {
            // The base assignment runs before the rule type is set, so Flow is the value left in
            // place.
            base.OnBehaviorAssigned(r);
            //behaviors are only allowed for flows
            r.RuleType = RuleType.Flow;
        }
        /// <summary>
        /// These three properties stop users from changing the type or behavior that the assignment
        /// step fixes.
        /// </summary>
        public override bool CanChangeRuleType { get { return false; } }
        public override bool IsUserSettable { get { return false; } }
        public override bool CanChangeBehavior { get { return false; } }

        public override DataDescription[] ProcessInputDeclaration(Rule rule, DataDescription[] inputData)
        {
            var myInputs = new List<DataDescription>();
            // A null inputData is treated as an empty list.
            if (inputData != null)
            {
                myInputs.AddRange(inputData);
            }
            FlowSetTemplateFolderData dataObj = FlowSetTemplateFolderData.GetDataForRule(rule);
            // When FlowInputs is null, only the caller's inputs are returned. For example, 2
            // caller inputs and 3 folder inputs give 5 entries, with the caller's first.
            // Duplicates are not removed.
            if (dataObj.FlowInputs != null)
                myInputs.AddRange(dataObj.FlowInputs.Select(d => d.ToDataDescription()));
            return myInputs.ToArray();
        }

        public void OnSave(ElementRegistration elementRegistration, Rule rule)
        {
            //nothing special to do, just rebuild the data
            this.OnBehaviorAssigned(rule);
        }

        public BaseActionType[] GetAdditionalActions(ElementRegistration elementRegistration, Rule rule)
        {
            // Returns an empty array rather than null.
            return new BaseActionType[0];
        }
    }
}
