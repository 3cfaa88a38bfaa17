#pragma warning disable 1591

namespace TorveNor.Design.Flow.InterceptorRules {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class InterceptorRuleServiceWCFClient : System.ServiceModel.ClientBase<TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService>, TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService {
        
        public InterceptorRuleServiceWCFClient() {
        }
        
        public InterceptorRuleServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public InterceptorRuleServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InterceptorRuleServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public InterceptorRuleServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
            return base.Channel.GetSessionUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
            return base.Channel.GetPasswordUserContext(userId, password);
        }
        
        public TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
            return base.Channel.GetGuestUserContext();
        }
        
        public TorveNor.Design.Flow.Service.RuleEditSession OpenRuleForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
            return base.Channel.OpenRuleForEditing(userContext, ruleId);
        }
        
        public void SaveRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            base.Channel.SaveRule(userContext, ruleSessionId);
        }
        
        public void SaveRuleWithPreview(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, byte[] preview, byte[] thumbnail) {
            base.Channel.SaveRuleWithPreview(userContext, ruleSessionId, preview, thumbnail);
        }
        
        public void CancelRuleEdit(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            base.Channel.CancelRuleEdit(userContext, ruleSessionId);
        }
        
        public TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            return base.Channel.GetDataDescriptions(userContext, ruleSessionId);
        }
        
        public TorveNor.Design.Flow.Mapping.DataDescription[] GetSubDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path) {
            return base.Channel.GetSubDataDescriptions(userContext, ruleSessionId, path);
        }
        
        public TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            return base.Channel.GetDataDescriptionsAndAnchor(userContext, ruleSessionId, ruleStepId);
        }
        
        public TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetSubDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, string ruleStepId) {
            return base.Channel.GetSubDataDescriptionsAndAnchor(userContext, ruleSessionId, path, ruleStepId);
        }
        
        public TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string path) {
            return base.Channel.GetDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, path);
        }
        
        public TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string criteria) {
            return base.Channel.SearchDataDescriptions(userContext, ruleSessionId, criteria);
        }
        
        public TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string criteria) {
            return base.Channel.SearchDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, criteria);
        }
        
        public void SetStepAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string dataPath) {
            base.Channel.SetStepAnchorData(userContext, ruleSessionId, ruleStepId, dataPath);
        }
        
        public void SetTruthTableAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string dataPath) {
            base.Channel.SetTruthTableAnchorData(userContext, ruleSessionId, columnSteps, dataPath);
        }
        
        public void SetStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId) {
            base.Channel.SetStep(userContext, ruleSessionId, ruleStepId, toolboxNodes, toolboxStepId);
        }
        
        public void SetTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string[] toolboxNodes, string toolboxStepId) {
            base.Channel.SetTruthTableStep(userContext, ruleSessionId, columnSteps, toolboxNodes, toolboxStepId);
        }
        
        public TorveNor.Design.Flow.Service.RuleStepDisplayData[] GetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            return base.Channel.GetStepDisplayData(userContext, ruleSessionId);
        }
        
        public void AddStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            base.Channel.AddStep(userContext, ruleSessionId, parentGroupId);
        }
        
        public void AddTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] parentGroupIds) {
            base.Channel.AddTruthTableStep(userContext, ruleSessionId, parentGroupIds);
        }
        
        public void AddAnyGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            base.Channel.AddAnyGroupStep(userContext, ruleSessionId, parentGroupId);
        }
        
        public void AddAllGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            base.Channel.AddAllGroupStep(userContext, ruleSessionId, parentGroupId);
        }
        
        public void AddTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rootGroupId) {
            base.Channel.AddTruthTableRow(userContext, ruleSessionId, rootGroupId);
        }
        
        public void MoveTruthTableRowUp(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId) {
            base.Channel.MoveTruthTableRowUp(userContext, ruleSessionId, rowId);
        }
        
        public void MoveTruthTableRowDown(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId) {
            base.Channel.MoveTruthTableRowDown(userContext, ruleSessionId, rowId);
        }
        
        public void RemoveStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            base.Channel.RemoveStep(userContext, ruleSessionId, ruleStepId);
        }
        
        public void RemoveTruthTableColumn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] ruleStepIds) {
            base.Channel.RemoveTruthTableColumn(userContext, ruleSessionId, ruleStepIds);
        }
        
        public void SetTruthTableStepDisabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool isDisabled) {
            base.Channel.SetTruthTableStepDisabled(userContext, ruleSessionId, ruleStepId, isDisabled);
        }
        
        public void AddTrueAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            base.Channel.AddTrueAction(userContext, ruleSessionId, parentGroupId);
        }
        
        public void AddFalseAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
            base.Channel.AddFalseAction(userContext, ruleSessionId, parentGroupId);
        }
        
        public void SetActionFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, string flowId) {
            base.Channel.SetActionFlow(userContext, ruleSessionId, actionId, flowId);
        }
        
        public void RemoveAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId) {
            base.Channel.RemoveAction(userContext, ruleSessionId, actionId);
        }
        
        public string GetEditContextForAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId) {
            return base.Channel.GetEditContextForAction(userContext, ruleSessionId, actionId);
        }
        
        public string GetEditContextForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            return base.Channel.GetEditContextForRule(userContext, ruleSessionId);
        }
        
        public string GetEditContextForStartEmptyRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            return base.Channel.GetEditContextForStartEmptyRule(userContext, ruleSessionId);
        }
        
        public string GetEditContextForRuleOutputs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            return base.Channel.GetEditContextForRuleOutputs(userContext, ruleSessionId);
        }
        
        public string GetEditContextForSpecificOutcomeType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, TorveNor.Design.Flow.Service.RuleOutcomeDataContextType type) {
            return base.Channel.GetEditContextForSpecificOutcomeType(userContext, ruleSessionId, type);
        }
        
        public string GetEditContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            return base.Channel.GetEditContextForStep(userContext, ruleSessionId, ruleStepId);
        }
        
        public string GetInputMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            return base.Channel.GetInputMappingContextForStep(userContext, ruleSessionId, ruleStepId);
        }
        
        public string GetEditContextForTruthTableRowResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            return base.Channel.GetEditContextForTruthTableRowResult(userContext, ruleSessionId, ruleStepId);
        }
        
        public string GetEditContextForTruthTableSpecifiedResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string resultName) {
            return base.Channel.GetEditContextForTruthTableSpecifiedResult(userContext, ruleSessionId, ruleStepId, resultName);
        }
        
        public string GetAnchorMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            return base.Channel.GetAnchorMappingContextForStep(userContext, ruleSessionId, ruleStepId);
        }
        
        public string GetEditContextForTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool startWithMappings) {
            return base.Channel.GetEditContextForTruthTableRow(userContext, ruleSessionId, ruleStepId, startWithMappings);
        }
        
        public TorveNor.ValidationIssue[] GetValidationIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
            return base.Channel.GetValidationIssues(userContext, ruleSessionId);
        }
        
        public TorveNor.ValidationIssue[] GetValidationIssuesForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            return base.Channel.GetValidationIssuesForStep(userContext, ruleSessionId, ruleStepId);
        }
        
        public string[] GetToolboxCategories(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes) {
            return base.Channel.GetToolboxCategories(userContext, ruleSessionId, ruleStepId, nodes);
        }
        
        public FlowStepToolboxInformation[] GetToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes) {
            return base.Channel.GetToolboxStepsInformation(userContext, ruleSessionId, ruleStepId, nodes);
        }
        
        public FlowStepToolboxInformation[] GetFlatToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            return base.Channel.GetFlatToolboxStepsInformation(userContext, ruleSessionId, ruleStepId);
        }
        
        public FlowStepToolboxInformation[] SearchToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string ruleSessionId, string ruleStepId, string searchString, int maxRecords) {
            return base.Channel.SearchToolboxStepsInformation(context, ruleSessionId, ruleStepId, searchString, maxRecords);
        }
        
        public bool CanPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId) {
            return base.Channel.CanPasteRuleStep(userContext, clientId);
        }
        
        public void CopyRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string ruleStepId) {
            base.Channel.CopyRuleStep(userContext, clientId, ruleSessionId, ruleStepId);
        }
        
        public bool PasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string parentRuleStepId) {
            return base.Channel.PasteRuleStep(userContext, clientId, ruleSessionId, parentRuleStepId);
        }
        
        public TorveNor.Design.Properties.ObjectEditorInformation GetRuleStepEditors(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
            return base.Channel.GetRuleStepEditors(userContext, ruleSessionId, ruleStepId);
        }
        
        public TorveNor.Design.Flow.Service.Edit.SimilarRule[] FindDuplicatesRules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId) {
            return base.Channel.FindDuplicatesRules(userContext, ruleSessionId, ruleId);
        }
        
        public void SetRuleStepNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, bool evaluateWithNot) {
            base.Channel.SetRuleStepNotState(userContext, ruleSessionId, ruleId, evaluateWithNot);
        }
        
        public void SetTruthTableNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, bool evaluateWithNot) {
            base.Channel.SetTruthTableNotState(userContext, ruleSessionId, columnSteps, evaluateWithNot);
        }
        
        public TorveNor.Design.Flow.Service.RuleStepDisplayData[] OpenAndGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
            return base.Channel.OpenAndGetStepDisplayData(userContext, ruleId);
        }
        
        public void SetInterceptorRuleData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, AbstractInterceptorRuleHandler data) {
            base.Channel.SetInterceptorRuleData(userContext, ruleId, data);
        }
        
        public void HideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            base.Channel.HideValue(userContext, interceptorContextId, path);
        }
        
        public void UnHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            base.Channel.UnHideValue(userContext, interceptorContextId, path);
        }
        
        public string GetRuleDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
            return base.Channel.GetRuleDescription(userContext, ruleId);
        }
        
        public InterceptorRuleStatistic[] GetRuleStatistics(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
            return base.Channel.GetRuleStatistics(userContext, ruleId);
        }
        
        public void ExitRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions) {
            base.Channel.ExitRule(userContext, flowTrackingId, stepTrackingId, instructions);
        }
        
        public void SetChangeValuesForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions) {
            base.Channel.SetChangeValuesForRule(userContext, flowTrackingId, stepTrackingId, instructions);
        }
        
        public string GetContextProviderForInterception(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId) {
            return base.Channel.GetContextProviderForInterception(userContext, flowTrackingId, stepTrackingId);
        }
        
        public string GetInterceptorContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId) {
            return base.Channel.GetInterceptorContext(userContext, flowTrackingId, stepTrackingId);
        }
        
        public string GetInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string historyDataId) {
            return base.Channel.GetInterceptorContextFromData(userContext, historyDataId);
        }
        
        public InterceptorNodeInfo GetInterceptorRootData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            return base.Channel.GetInterceptorRootData(userContext, interceptorContextId);
        }
        
        public InterceptorNodeInfo GetInterceptorArrayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count) {
            return base.Channel.GetInterceptorArrayData(userContext, interceptorContextId, arrayPropertyPath, count);
        }
        
        public string GetInterceptorMappingContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            return base.Channel.GetInterceptorMappingContextId(userContext, interceptorContextId);
        }
        
        public void SelectInterceptorNodeForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            base.Channel.SelectInterceptorNodeForEditing(userContext, interceptorContextId, path);
        }
        
        public void RemoveInterceptorNodeFromEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            base.Channel.RemoveInterceptorNodeFromEditing(userContext, interceptorContextId, path);
        }
        
        public TorveNor.Design.Flow.Mapping.DataDescription[] GetInterceptorMappingData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId) {
            return base.Channel.GetInterceptorMappingData(userContext, interceptorContextId, path, flowTrackingId, flowStepTrackingId);
        }
        
        public string CreateInterceptorRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            return base.Channel.CreateInterceptorRule(userContext, interceptorContextId);
        }
        
        public void AddInterceptorDataToRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
            base.Channel.AddInterceptorDataToRule(userContext, interceptorContextId, path);
        }
        
        public string GetRightSideInterceptorContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            return base.Channel.GetRightSideInterceptorContextId(userContext, interceptorContextId);
        }
        
        public int AddArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath) {
            return base.Channel.AddArrayItem(userContext, interceptorContextId, arrayPropertyPath);
        }
        
        public int RemoveArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayItemPath) {
            return base.Channel.RemoveArrayItem(userContext, interceptorContextId, arrayItemPath);
        }
        
        public string EnsureRuleExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            return base.Channel.EnsureRuleExists(userContext, interceptorContextId);
        }
        
        public string CreateInterceptorRuleFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
            return base.Channel.CreateInterceptorRuleFlow(userContext, interceptorContextId);
        }
        
        public string GetDesignerHeaderContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId) {
            return base.Channel.GetDesignerHeaderContextId(userContext, ruleEditSessionId);
        }
        
        public void SaveDesignerHeaderContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId) {
            base.Channel.SaveDesignerHeaderContext(userContext, ruleEditSessionId);
        }
        
        public void CloseInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule) {
            base.Channel.CloseInterceptorContextFromData(userContext, interceptorContextId, saveRule, runRule);
        }
    }
}
#pragma warning restore 1591
