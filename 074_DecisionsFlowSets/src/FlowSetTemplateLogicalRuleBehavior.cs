/*
 * Base behavior for rules in a flow set template folder. It locks most designer options and
 * appends the template's flow inputs to each rule's inputs. It keeps the rule's output type and
 * rule type in line with the folder data through SyncRuleOutputs. That sync runs before validation
 * and on save, and any exception it throws is swallowed so those steps still proceed.
 */
using Decisions.FlowSets;

namespace Decisions.FlowSets
{
    using TorveNor;
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.CoreSteps;
    using TorveNor.Design.Flow.Mapping;
    using TorveNor.Design.Properties;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using System.Collections.Generic;
    using System.Linq;

    public class FlowSetTemplateLogicalRuleBehavior : DefaultRuleBehavior, ISaveAwareRuleBehavior, IContextProviderRuleBehavior
    {
        public override string GetUnitTestFolderId(Rule f)
        {
            return FlowSetTemplateFolderData.GetUnitTestFolderForRule(f);
        }

        public virtual IContextProvider GetContextProvider(Rule rule)
        {
            // Blends the rule's own members with the outcome path data built from it.
            BlenderContextProvider blenderContextProvider = new BlenderContextProvider();
            blenderContextProvider.AddProvider(new ReflectionContextProvider(rule));
            blenderContextProvider.AddProvider(new ReflectionContextProvider(new OutcomePathData(rule)));
            return blenderContextProvider;
        }
        
        public override bool AllowUserToEditRuleInputs(Rule r)
        {
            // Inputs are editable only in a Parameterized template. A rule with no template data
            // gets false.
            var data = FlowSetTemplateFolderData.GetDataForRule(r);
            if (data != null)
            {
                return data.FlowSetType == FlowSetTemplateType.Parameterized;
            }
            return false;

        }
        
        
        /// <summary>
        /// The output, rule type and behavior are locked in the designer because SyncRuleOutputs
        /// and the subclasses set them from template data.
        /// </summary>
        public override bool CanChangeOutputData 
        { 
            get
            {
                return false;
            }
        }

        public override bool CanChangeRuleType
        {
            get
            {
                return false;
            }
        }
        

        public override bool IsUserSettable
        {
            get
            {
                return false;
            }
        }

        public override bool CanChangeBehavior
        {
            get
            {
                return false;
            }
        }

        public override bool ShowOrder
        {
            get
            {
                return true;
            }
        }

        public override DataDescription[] ProcessInputDeclaration(Rule r, DataDescription[] inputData)
        {
            // Declared inputs come first, then the template flow inputs. A null array adds
            // nothing, and duplicate names are not removed here.
            var list = new List<DataDescription>();

            if (inputData != null)
            {
                list.AddRange(inputData);
            }
            
            var data = FlowSetTemplateFolderData.GetDataForRule(r);
            if (data != null && data.FlowInputs != null)
            {
                list.AddRange(data.FlowInputs.Select(d => d.ToDataDescription()));
            }

            return list.ToArray();
            
        }
        
        
        public static bool SyncRuleOutputs(Rule rule)
        {
            // These are exact type checks, so only the plain behaviors are swapped for their
            // data-return variants. A subclass such as FlowSetTemplateActionRuleBehavior keeps its
            // behavior. The swap happens even when no template data follows.
            if (rule.GetRuleBehavior().GetType() == typeof(FlowSetRuleBehavior)) rule.SetRuleBehaviorType(typeof(FlowSetDataReturnRuleBehavior));
            if (rule.GetRuleBehavior().GetType() == typeof(FlowSetTemplateLogicalRuleBehavior)) rule.SetRuleBehaviorType(typeof(FlowSetTemplateDataReturnRuleBehavior));

            var data = FlowSetTemplateFolderData.GetDataForRule(rule);
            if (data == null) return false;
            bool changed = false;

            // Hierarchy rules are always decision trees, and their output type is not synced, so
            // changed stays false.
            if (rule.GetRuleBehavior() is FlowSetHierarchyRule)
            {
                if (rule.RuleType != RuleType.DecisionTree) rule.RuleType = RuleType.DecisionTree;
            }
            else
            {
                if (data.RuleOutputType != null)
                {
                    // Types are compared by name. Only a difference counts as a change and
                    // overwrites the output type.
                    if (rule.OverrideOutputType.GetTypeName() != data.RuleOutputType.GetTypeName())
                    {
                        changed = true;
                        
                        rule.OverrideOutputType = data.RuleOutputType;
                    }

                    if (rule.GetRuleBehavior() is FlowSetInterceptorRule ||
                        rule.GetRuleBehavior() is FlowSetTemplateInterceptRule)
                    {
                        if (rule.RuleType != RuleType.DecisionTree) rule.RuleType = RuleType.DecisionTree;
                    }
                    else if (rule.GetRuleBehavior() is FlowSetActionRuleBehavior ||
                        rule.GetRuleBehavior() is FlowSetTemplateActionRuleBehavior)
                    {
                        if (rule.RuleType != RuleType.ActionList) rule.RuleType = RuleType.ActionList;
                    }
                    else
                    {
                        // For other behaviors, a native bool output makes a decision tree unless
                        // the rule is a truth table, which is left as is. Any other output type,
                        // such as string, makes a lookup.
                        if (data.RuleOutputType is DecisionsNativeType &&
                            (data.RuleOutputType as DecisionsNativeType).ToNativeType() == typeof(bool))
                        {
                            if (rule.RuleType != RuleType.DecisionTree && !rule.IsTruthTable) rule.RuleType = RuleType.DecisionTree;
                        }
                        else
                        {
                            if (rule.RuleType != RuleType.Lookup) rule.RuleType = RuleType.Lookup;
                        }
                    }
                }    
            }
            
            // Only an output type change sets the result. Rule type and behavior changes do not.
            return changed;
        }

        public static bool SyncRuleOutputs(MatrixRule rule)
        {
            var data = FlowSetTemplateFolderData.GetDataForRule(rule);
            if (data == null) return false;

            // The flag is computed before the overwrite. The output type is then always taken from
            // template data, even when that is null, and made a single value rather than an array.
            bool changed = !(rule.OutputType == null && data.RuleOutputType != null) || rule.OutputType?.GetTypeName() != data.RuleOutputType?.GetTypeName();
            
            rule.OutputType = data.RuleOutputType;
            rule.OutputArray = false;
            return changed;
        }

        
        public override ValidationIssue[] RunRuleValidation(Rule rule)
        {
            try
            {
                // Swallowing here lets base validation run even if the sync fails.
                SyncRuleOutputs(rule);
            }
            catch
            {
            }
            return base.RunRuleValidation(rule);
        }        

        public virtual void OnSave(ElementRegistration elementRegistration, Rule rule)
        {
            try
            {
                SyncRuleOutputs(rule);
            }
            catch
            {
            }
        }
        
        public virtual BaseActionType[] GetAdditionalActions(ElementRegistration elementRegistration, Rule rule)
        {
            return new BaseActionType[0];
        }
    }
}
