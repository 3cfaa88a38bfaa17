/*
 * Flow step that asks the rule set engine to rerun intercept rules for one rule set. The rule set
 * is chosen in the designer as a template folder and stored in a persisted field. Attributes make
 * it required, and it is checked again at run time. A successful run ends on the step's only
 * outcome, Done.
 */
namespace Decisions.FlowSets
{
    using System;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.Design.Properties.Attributes;
    using TorveNor.Design.Properties;
    using TorveNor.Utilities.validation.Rules;
    using Decisions.FlowSets;
    using TorveNor.Data.ORMapper;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.Design.ConfigurationStorage.Attributes;
    using TorveNor.Design.Flow;

    [TorveNor.Design.Flow.AutoRegisterStep("Rerun Intercept Rules", "Rules" , "Intercept")]
    [Writable]
    public class ReRunInterceptRules : TorveNor.Design.Flow.CoreSteps.BaseFlowAwareStep, ISyncStep
    {
        /// <summary>
        /// Backing field for RuleSetId, marked for persistence with the step.
        /// </summary>
        [WritableValue]
        private string _ruleSetId;

        [PropertyClassification(0, "Rule Set Configuration", "Rule Set")]
        [FolderPickerEditor("Decisions.FlowSets.FlowSetTemplateFolderData", null, "Pick Flow Set Base", default(PickerFolderVisibility))]
        [EmptyStringRule("Flow Set Base Must Be Set")]
        [RequiredProperty("Flow/Rule Set is required")]
        public string RuleSetId 
        {
            get => _ruleSetId;
            set
            {
                _ruleSetId = value;
                OnPropertyChanged("RuleSetId");
            }   
        }

        ORM<TorveNor.ServiceLayer.Services.Folder.Folder> ormFolder = new ORM<Folder>();

        public override OutcomeScenarioData[] OutcomeScenarios => new OutcomeScenarioData[] {
            new OutcomeScenarioData("Done"),
        };

        public ResultData Run(StepStartData data)
        {
            // Repeats the required check at run time. A null or empty id throws before the engine
            // is called.
            if (string.IsNullOrEmpty(RuleSetId)) throw new Exception("Rule Set Id must be set");

            RuleSetEngine.RerunInterceptRules(RuleSetId, null);

            return new ResultData("Done");
        }
    }

}
