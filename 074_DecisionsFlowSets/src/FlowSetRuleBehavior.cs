/*
 * Rule behavior for single rules inside a flow set: it locks the designer options, builds the
 * rule's inputs and feeds in parameter values at run time. Declared inputs are merged by name from
 * the rule's own inputs, the template's flow inputs and the folder's added data, with later
 * sources overwriting earlier ones. Run-time values come from the flow parameters stored for the
 * rule's id. Assignment, save and validation all resync outputs through SyncRuleOutputs. Save also
 * upgrades a rule whose behavior is exactly this class to FlowSetDataReturnRuleBehavior.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Actions;
using TorveNor;

namespace Decisions.FlowSets
{
    public class FlowSetRuleBehavior : DefaultRuleBehavior, ISaveAwareRuleBehavior, IContextProviderRuleBehavior
    {
        public override string GetUnitTestFolderId(Rule f) => FlowSetTemplateFolderData.GetUnitTestFolderForRule(f);

        /// <summary>
        /// Combines reflection over the rule itself with reflection over an OutcomePathData built
        /// from it; subclasses may return a narrower provider.
        /// </summary>
        public virtual IContextProvider GetContextProvider(Rule rule)
        {
            BlenderContextProvider tempProvider = new BlenderContextProvider();
            tempProvider.AddProvider(new ReflectionContextProvider(rule));
            tempProvider.AddProvider(new ReflectionContextProvider(new OutcomePathData(rule)));

            return tempProvider;
        }

        public override bool CanChangeOutputData
        {
            get
            {
                return false;
            }   
        }

        /// <summary>
        /// OnSave and RunRuleValidation call this too, so outputs are resynced with the template
        /// each time, not only on first assignment.
        /// </summary>
        public override void OnBehaviorAssigned(Rule r)
        {
            base.OnBehaviorAssigned(r);
            FlowSetTemplateLogicalRuleBehavior.SyncRuleOutputs(r);
        }

        public override bool CanChangeRuleType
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

        public override bool AllowUserToEditRuleInputData => false;

        /// <summary>
        /// Later sources replace earlier entries of the same name. Example: if the rule declares
        /// "Amount" and the template also lists "Amount", the template's description is returned.
        /// </summary>
        public override DataDescription[] ProcessInputDeclaration(TorveNor.Design.Flow.Rule rule, DataDescription[] inputData)
        {
            Dictionary<string, DataDescription> output = new Dictionary<string, DataDescription>();
            if (inputData != null)
            {
                Array.ForEach(inputData, id => output[id.Name] = id);
            }

            var inputDeclarationData = FlowSetTemplateFolderData.GetDataForRule(rule);

            if(inputDeclarationData.FlowInputs != null)
            {
                Array.ForEach(inputDeclarationData.FlowInputs, fi => output[fi.Name] = fi.ToDataDescription());
            }

            var folderId = rule.FolderId;
            var folder = new ORM<Folder>().Fetch(folderId);
            // For FlowSetHierarchyRule the folder is replaced by the one GetFolder returns. It is
            // kept only when that folder's behavior is FlowSetFolderBehavior; otherwise no folder
            // data is merged.
            if (folder != null && this is FlowSetHierarchyRule)
            {
                folder = folder.GetFolder();
                if(folder.GetFolderBehavior() is FlowSetFolderBehavior)
                {
                }
                else
                {
                    folder = null;
                }
            }

            if (folder != null)
            {
                var added = FlowSetFolderData.GetAddedDataForFolder(folder);
                foreach (var add in added)
                {
                    output[add.Name] = add;
                }
            }

            return output.Values.ToArray();
        }

        /// <summary>
        /// The exact type comparison means subclasses keep their own behavior and only this base
        /// class is upgraded. OnBehaviorAssigned then runs on this instance either way.
        /// </summary>
        public virtual void OnSave(ElementRegistration elementRegistration, Rule rule)
        {
            if (rule.GetRuleBehavior().GetType() == typeof(FlowSetRuleBehavior))
                rule.SetRuleBehaviorType(typeof(FlowSetDataReturnRuleBehavior));
            OnBehaviorAssigned(rule);
        }

        public BaseActionType[] GetAdditionalActions(ElementRegistration elementRegistration, Rule rule) => new BaseActionType[] { };

        /// <summary>
        /// Resyncing first makes the base validation check the current template outputs.
        /// </summary>
        public override ValidationIssue[] RunRuleValidation(Rule rule)
        {
            OnBehaviorAssigned(rule);
            return base.RunRuleValidation(rule);
        }

        /// <summary>
        /// Nothing is written when no parameters are stored for the rule. Otherwise each item whose
        /// FlowId equals the rule id writes its OutputValue into the flow state by name,
        /// overwriting any existing value.
        /// </summary>
        public override void ProcessInputValues(Rule r, FlowStateData data)
        {
            FlowSetFolderData flowPassedInData = FlowSetFolderData.GetFlowParams(r.Id);
            if (flowPassedInData != null && flowPassedInData.FlowParameters != null)
            {
                foreach (var fpd in flowPassedInData.FlowParameters)
                {
                    if (fpd.FlowId == r.Id && fpd.Data != null)
                        Array.ForEach(fpd.Data, dd => data[dd.Name] = dd.OutputValue);
                }
            }
        }
    }
}
