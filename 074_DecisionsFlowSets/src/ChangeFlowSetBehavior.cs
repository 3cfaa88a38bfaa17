/*
 * Lets a flow switch between the flow set behaviors that its template folder enables, shown as a
 * dropdown property. The constructor turns the flow's current behavior name into a short label. It
 * also fills a label-to-type table from the folder data's flags. The BehaviorName setter checks
 * the label against that table. When the flow's registration has configuration data, the setter
 * applies the new type, saves the serialized flow and revalidates it. AvailableBehaviors feeds the
 * dropdown from the same table.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace Decisions.FlowSets
{
	[DataContract]
	public class ChangeFlowSetBehavior
	{		
		private Flow _flow;
		private string _behaviorName ;
		public ChangeFlowSetBehavior(Flow f)
        {
			_flow = f;
			// An unrecognised behavior name is kept as it is, so the getter can return a name that
			// is not a key in the table.
			_behaviorName = _flow.GetFlowBehavior().Name;
			switch (_flow.GetFlowBehavior().Name)
			{
				case ("Flow Set Data Return Rule Template Flow Behavior") :
					_behaviorName = "Evaluation";
					break;
                case ("Flow Set Passthrough Template Flow Behavior"):
                    _behaviorName = "Evaluation/Data Addition";
                    break;
                case ("Flow Set Template Change Data Flow Behavior"):
                    _behaviorName = "Transform Data";
                    break;
            }
            
        // The table is built here and never changes afterwards. If the folder data is null, the
        // table stays empty and every set throws.
        FlowSetBehaviorTable = new Dictionary<string, Type>();
            FlowSetTemplateFolderData dataForFlow = FlowSetTemplateFolderData.GetDataForFlow(_flow);
            if (dataForFlow != null)
            {
                if (dataForFlow.EvaluationFlows) FlowSetBehaviorTable.Add("Evaluation", typeof(FlowSetDataReturnRuleTemplateFlowBehavior));
                if (dataForFlow.DataAdditionFlows) FlowSetBehaviorTable.Add("Evaluation/Data Addition", typeof(FlowSetPassthroughTemplateFlowBehavior));
                if (dataForFlow.DataChangeFlows) FlowSetBehaviorTable.Add("Transform Data", typeof(FlowSetTemplateChangeDataFlowBehavior));
            }
        }
		
		
		[PropertyClassification(250, "Behavior Name", new string[]
		{
			"Settings"
		})]
		[SelectStringEditor("AvailableBehaviors", SelectStringEditorType.DropdownList, true)]
		[DataMember]
		public string BehaviorName
		{
			get
			{
				return _behaviorName;
			}
			set
			{
				// Only labels added in the constructor pass this check, for example "Transform
				// Data" when DataChangeFlows is set.
				if (!FlowSetBehaviorTable.ContainsKey(value)) throw new ArgumentOutOfRangeException(String.Format("{0} is not a valid FlowSet Behavior Name", value));
                _behaviorName = value;
                AbstractUserContext usercontext = UserContextHolder.GetCurrent();
                ElementRegistration elementRegistration = ConfigurationStorageService.Instance.GetByID(usercontext, _flow.Id);

                // With no registration or no configuration data, only the label changes; the flow
                // itself is not altered or saved.
                if (elementRegistration != null && elementRegistration.HasConfiguratonData)
                {
                    // The type must be set before serializing, so the saved graph carries the new
                    // behavior. Validation runs only after the save.
                    _flow.SetFlowBehaviorType(FlowSetBehaviorTable[value]);
                    byte[] graph = ObjectGraphSerializer.Serialize(_flow);
                    ConfigurationStorageService.Instance.SaveWithConfigurationData(usercontext, elementRegistration, graph);
                    _flow.RunFlowValidation(false);
                }
            }
		}
		
		[PropertyHidden(true)]
        protected string[] AvailableBehaviors
        {
            get
            {
                // Keys follow insertion order, so the list is some ordered subset of Evaluation,
                // Evaluation/Data Addition and Transform Data.
                return FlowSetBehaviorTable.Keys.ToArray();
            }
        }
        private Dictionary<string, Type> FlowSetBehaviorTable;
    }
}
