/*
 * Matrix and tree rule behaviors for flow sets, the MatrixRule counterpart of FlowSetRuleBehavior.
 * Inputs are merged by name from the given inputs, the template's flow inputs and the folder's
 * added data, with later sources winning. Run-time values come from the flow parameters stored
 * under MatrixRuleId. Assignment sets the matrix type and resyncs outputs, and validation repeats
 * both steps. The tree variant must set Tree after the base call, because the base assignment sets
 * Matrix.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Edit;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.FlowSets
{
    /// <summary>
    /// Calling base first matters: the base sets MatrixRuleType to Matrix and syncs outputs, and
    /// this override then replaces the type with Tree.
    /// </summary>
    public class FlowSetTreeRuleBehavior : FlowSetMatrixRuleBehavior
    {
        public override void OnBehaviorAssigned(MatrixRule matrix)
        {
            base.OnBehaviorAssigned(matrix);
            matrix.MatrixRuleType = MatrixRuleType.Tree;
        }
    }

    public class FlowSetMatrixRuleBehavior : DefaultMatrixRuleBehavior, ISaveAwareMatrixRuleBehavior, IContextProviderMatrixRuleBehavior
    {
        public override string GetUnitTestFolderId(MatrixRule matrix) => FlowSetTemplateFolderData.GetUnitTestFolderForRule(matrix);

        /// <summary>
        /// Runs on assignment and again from RunValidation, so a matrix rule is always put back to
        /// the Matrix type and its outputs are resynced with the template.
        /// </summary>
        public override void OnBehaviorAssigned(MatrixRule matrix)
        {
            base.OnBehaviorAssigned(matrix);
            matrix.MatrixRuleType = MatrixRuleType.Matrix;

            FlowSetTemplateLogicalRuleBehavior.SyncRuleOutputs(matrix);
        }

        public override string Name
        {
            get
            {
                return "Rule Set Matrix Rule";
            }
        }

        /// <summary>
        /// Inputs are fixed to those produced by ProcessInputDeclaration.
        /// </summary>
        public override bool AllowUserToEditRuleInputs(MatrixRule matrix)
        {
            return false;
        }
        public override bool IsUserSettable => false;

        /// <summary>
        /// Null template data is tolerated through the null-conditional check. Folder added data is
        /// merged for any folder found, with no check on the folder's behavior as the hierarchy
        /// rule has.
        /// </summary>
        public override DataDescription[] ProcessInputDeclaration(MatrixRule matrix, DataDescription[] inputData)
        {
            Dictionary<string, DataDescription> output = new Dictionary<string, DataDescription>();
            if (inputData != null)
            {
                Array.ForEach(inputData, id => output[id.Name] = id);
            }

            var inputDeclarationData = FlowSetTemplateFolderData.GetDataForRule(matrix);

            if (inputDeclarationData?.FlowInputs != null)
            {
                Array.ForEach(inputDeclarationData.FlowInputs, fi => output[fi.Name] = fi.ToDataDescription());
            }

            var folderId = matrix.FolderId;
            var folder = new ORM<TorveNor.ServiceLayer.Services.Folder.Folder>().Fetch(folderId);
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
        /// Same lookup as for plain rules, keyed by MatrixRuleId. Matching items overwrite flow
        /// state values by name, and nothing happens when no parameters are stored.
        /// </summary>
        public override void ProcessInputValues(MatrixRule matrix, FlowStateData data)
        {
            FlowSetFolderData flowPassedInData = FlowSetFolderData.GetFlowParams(matrix.MatrixRuleId);
            if (flowPassedInData != null && flowPassedInData.FlowParameters != null)
            {
                foreach (var fpd in flowPassedInData.FlowParameters)
                {
                    if (fpd.FlowId == matrix.MatrixRuleId && fpd.Data != null)
                        Array.ForEach(fpd.Data, dd => data[dd.Name] = dd.OutputValue);
                }
            }
        }
        public override bool AllowUserToChangeOutputType(MatrixRule matrix)
        {
            return false;
        }

        /// <summary>
        /// Users may pick another type, but OnBehaviorAssigned, which runs again during validation,
        /// sets it back to this behavior's type.
        /// </summary>
        public override bool AllowUserToChangeMatrixRuleType(MatrixRule matrix)
        {
            return true;
        }

        /// <summary>
        /// Every defined MatrixRuleDesignerFeature value is visible, including any added to the
        /// enum later.
        /// </summary>
        public override MatrixRuleDesignerFeature[] VisibleDesignerFeatures
        {
            get
            {
                return Enum.GetValues(typeof(MatrixRuleDesignerFeature)).Cast<MatrixRuleDesignerFeature>().ToArray();
            }
        }

        public override bool ShowOrder
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Same provider mix as for plain rules, using the matrix-specific outcome path wrapper.
        /// </summary>
        public IContextProvider GetContextProvider(MatrixRule rule)
        {
            BlenderContextProvider tempProvider = new BlenderContextProvider();
            tempProvider.AddProvider(new ReflectionContextProvider(rule));
            tempProvider.AddProvider(new ReflectionContextProvider(new OutcomePathDataForMatrix(rule)));

            return tempProvider;
        }

        /// <summary>
        /// Resets the matrix type and resyncs outputs before the base checks run, so validation
        /// sees the template's current outputs.
        /// </summary>
        public override ValidationIssue[] RunValidation(MatrixRule rule)
        {
            OnBehaviorAssigned(rule);
            FlowSetTemplateLogicalRuleBehavior.SyncRuleOutputs(rule);
            return base.RunValidation(rule);
        }

        /// <summary>
        /// Saving makes no changes here, unlike FlowSetRuleBehavior, which swaps the behavior type
        /// and resyncs outputs on save.
        /// </summary>
        public void OnSave(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration elementRegistration, MatrixRule rule)
        {
        }

        public TorveNor.ServiceLayer.Actions.BaseActionType[] GetAdditionalActions(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration elementRegistration, MatrixRule rule) => new TorveNor.ServiceLayer.Actions.BaseActionType[] { };
    }
}
