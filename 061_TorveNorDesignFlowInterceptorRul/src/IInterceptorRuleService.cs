namespace TorveNor.Design.Flow.InterceptorRules {
    using System.ServiceModel;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName="TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService")]
    public interface IInterceptorRuleService {
        
        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        System.IAsyncResult BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Utilities.SessionUserContext EndGetSessionUserContext(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        System.IAsyncResult BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext EndGetPasswordUserContext(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        System.IAsyncResult BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Utilities.GuestUserContext EndGetGuestUserContext(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/OpenRuleForEditing", ReplyAction="http://tempuri.org/IRuleEditService/OpenRuleForEditingResponse")]
        System.IAsyncResult BeginOpenRuleForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Service.RuleEditSession EndOpenRuleForEditing(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SaveRule", ReplyAction="http://tempuri.org/IRuleEditService/SaveRuleResponse")]
        System.IAsyncResult BeginSaveRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState);

        void EndSaveRule(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SaveRuleWithPreview", ReplyAction="http://tempuri.org/IRuleEditService/SaveRuleWithPreviewResponse")]
        System.IAsyncResult BeginSaveRuleWithPreview(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, byte[] preview, byte[] thumbnail, System.AsyncCallback callback, object asyncState);

        void EndSaveRuleWithPreview(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/CancelRuleEdit", ReplyAction="http://tempuri.org/IRuleEditService/CancelRuleEditResponse")]
        System.IAsyncResult BeginCancelRuleEdit(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState);

        void EndCancelRuleEdit(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetDataDescriptions", ReplyAction="http://tempuri.org/IRuleEditService/GetDataDescriptionsResponse")]
        System.IAsyncResult BeginGetDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Mapping.DataDescription[] EndGetDataDescriptions(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetSubDataDescriptions", ReplyAction="http://tempuri.org/IRuleEditService/GetSubDataDescriptionsResponse")]
        System.IAsyncResult BeginGetSubDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Mapping.DataDescription[] EndGetSubDataDescriptions(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetDataDescriptionsAndAnchor", ReplyAction="http://tempuri.org/IRuleEditService/GetDataDescriptionsAndAnchorResponse")]
        System.IAsyncResult BeginGetDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor EndGetDataDescriptionsAndAnchor(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetSubDataDescriptionsAndAnchor", ReplyAction="http://tempuri.org/IRuleEditService/GetSubDataDescriptionsAndAnchorResponse")]
        System.IAsyncResult BeginGetSubDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, string ruleStepId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor EndGetSubDataDescriptionsAndAnchor(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetDataDescriptionsForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetDataDescriptionsForStepResponse")]
        System.IAsyncResult BeginGetDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string path, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Mapping.DataDescription[] EndGetDataDescriptionsForStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SearchDataDescriptions", ReplyAction="http://tempuri.org/IRuleEditService/SearchDataDescriptionsResponse")]
        System.IAsyncResult BeginSearchDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string criteria, System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Services.ContextData.DataPair[] EndSearchDataDescriptions(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SearchDataDescriptionsForStep", ReplyAction="http://tempuri.org/IRuleEditService/SearchDataDescriptionsForStepResponse")]
        System.IAsyncResult BeginSearchDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string criteria, System.AsyncCallback callback, object asyncState);

        TorveNor.ServiceLayer.Services.ContextData.DataPair[] EndSearchDataDescriptionsForStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SetStepAnchorData", ReplyAction="http://tempuri.org/IRuleEditService/SetStepAnchorDataResponse")]
        System.IAsyncResult BeginSetStepAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string dataPath, System.AsyncCallback callback, object asyncState);

        void EndSetStepAnchorData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SetTruthTableAnchorData", ReplyAction="http://tempuri.org/IRuleEditService/SetTruthTableAnchorDataResponse")]
        System.IAsyncResult BeginSetTruthTableAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string dataPath, System.AsyncCallback callback, object asyncState);

        void EndSetTruthTableAnchorData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SetStep", ReplyAction="http://tempuri.org/IRuleEditService/SetStepResponse")]
        System.IAsyncResult BeginSetStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId, System.AsyncCallback callback, object asyncState);

        void EndSetStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SetTruthTableStep", ReplyAction="http://tempuri.org/IRuleEditService/SetTruthTableStepResponse")]
        System.IAsyncResult BeginSetTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string[] toolboxNodes, string toolboxStepId, System.AsyncCallback callback, object asyncState);

        void EndSetTruthTableStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetStepDisplayData", ReplyAction="http://tempuri.org/IRuleEditService/GetStepDisplayDataResponse")]
        System.IAsyncResult BeginGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Service.RuleStepDisplayData[] EndGetStepDisplayData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/AddStep", ReplyAction="http://tempuri.org/IRuleEditService/AddStepResponse")]
        System.IAsyncResult BeginAddStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState);

        void EndAddStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/AddTruthTableStep", ReplyAction="http://tempuri.org/IRuleEditService/AddTruthTableStepResponse")]
        System.IAsyncResult BeginAddTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] parentGroupIds, System.AsyncCallback callback, object asyncState);

        void EndAddTruthTableStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/AddAnyGroupStep", ReplyAction="http://tempuri.org/IRuleEditService/AddAnyGroupStepResponse")]
        System.IAsyncResult BeginAddAnyGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState);

        void EndAddAnyGroupStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/AddAllGroupStep", ReplyAction="http://tempuri.org/IRuleEditService/AddAllGroupStepResponse")]
        System.IAsyncResult BeginAddAllGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState);

        void EndAddAllGroupStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/AddTruthTableRow", ReplyAction="http://tempuri.org/IRuleEditService/AddTruthTableRowResponse")]
        System.IAsyncResult BeginAddTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rootGroupId, System.AsyncCallback callback, object asyncState);

        void EndAddTruthTableRow(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/MoveTruthTableRowUp", ReplyAction="http://tempuri.org/IRuleEditService/MoveTruthTableRowUpResponse")]
        System.IAsyncResult BeginMoveTruthTableRowUp(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId, System.AsyncCallback callback, object asyncState);

        void EndMoveTruthTableRowUp(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/MoveTruthTableRowDown", ReplyAction="http://tempuri.org/IRuleEditService/MoveTruthTableRowDownResponse")]
        System.IAsyncResult BeginMoveTruthTableRowDown(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId, System.AsyncCallback callback, object asyncState);

        void EndMoveTruthTableRowDown(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/RemoveStep", ReplyAction="http://tempuri.org/IRuleEditService/RemoveStepResponse")]
        System.IAsyncResult BeginRemoveStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        void EndRemoveStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/RemoveTruthTableColumn", ReplyAction="http://tempuri.org/IRuleEditService/RemoveTruthTableColumnResponse")]
        System.IAsyncResult BeginRemoveTruthTableColumn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] ruleStepIds, System.AsyncCallback callback, object asyncState);

        void EndRemoveTruthTableColumn(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SetTruthTableStepDisabled", ReplyAction="http://tempuri.org/IRuleEditService/SetTruthTableStepDisabledResponse")]
        System.IAsyncResult BeginSetTruthTableStepDisabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool isDisabled, System.AsyncCallback callback, object asyncState);

        void EndSetTruthTableStepDisabled(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/AddTrueAction", ReplyAction="http://tempuri.org/IRuleEditService/AddTrueActionResponse")]
        System.IAsyncResult BeginAddTrueAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState);

        void EndAddTrueAction(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/AddFalseAction", ReplyAction="http://tempuri.org/IRuleEditService/AddFalseActionResponse")]
        System.IAsyncResult BeginAddFalseAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId, System.AsyncCallback callback, object asyncState);

        void EndAddFalseAction(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SetActionFlow", ReplyAction="http://tempuri.org/IRuleEditService/SetActionFlowResponse")]
        System.IAsyncResult BeginSetActionFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, string flowId, System.AsyncCallback callback, object asyncState);

        void EndSetActionFlow(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/RemoveAction", ReplyAction="http://tempuri.org/IRuleEditService/RemoveActionResponse")]
        System.IAsyncResult BeginRemoveAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, System.AsyncCallback callback, object asyncState);

        void EndRemoveAction(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForAction", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForActionResponse")]
        System.IAsyncResult BeginGetEditContextForAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForAction(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForRule", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForRuleResponse")]
        System.IAsyncResult BeginGetEditContextForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForRule(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForStartEmptyRule", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForStartEmptyRuleResponse")]
        System.IAsyncResult BeginGetEditContextForStartEmptyRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForStartEmptyRule(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForRuleOutputs", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForRuleOutputsResponse")]
        System.IAsyncResult BeginGetEditContextForRuleOutputs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForRuleOutputs(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForSpecificOutcomeType", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForSpecificOutcomeTypeResponse")]
        System.IAsyncResult BeginGetEditContextForSpecificOutcomeType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, TorveNor.Design.Flow.Service.RuleOutcomeDataContextType type, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForSpecificOutcomeType(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForStepResponse")]
        System.IAsyncResult BeginGetEditContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetInputMappingContextForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetInputMappingContextForStepResponse")]
        System.IAsyncResult BeginGetInputMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        string EndGetInputMappingContextForStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableRowResult", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableRowResultResponse")]
        System.IAsyncResult BeginGetEditContextForTruthTableRowResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForTruthTableRowResult(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableSpecifiedResult", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableSpecifiedResultResponse")]
        System.IAsyncResult BeginGetEditContextForTruthTableSpecifiedResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string resultName, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForTruthTableSpecifiedResult(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetAnchorMappingContextForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetAnchorMappingContextForStepResponse")]
        System.IAsyncResult BeginGetAnchorMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        string EndGetAnchorMappingContextForStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableRow", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableRowResponse")]
        System.IAsyncResult BeginGetEditContextForTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool startWithMappings, System.AsyncCallback callback, object asyncState);

        string EndGetEditContextForTruthTableRow(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetValidationIssues", ReplyAction="http://tempuri.org/IRuleEditService/GetValidationIssuesResponse")]
        System.IAsyncResult BeginGetValidationIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, System.AsyncCallback callback, object asyncState);

        TorveNor.ValidationIssue[] EndGetValidationIssues(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetValidationIssuesForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetValidationIssuesForStepResponse")]
        System.IAsyncResult BeginGetValidationIssuesForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        TorveNor.ValidationIssue[] EndGetValidationIssuesForStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetToolboxCategories", ReplyAction="http://tempuri.org/IRuleEditService/GetToolboxCategoriesResponse")]
        System.IAsyncResult BeginGetToolboxCategories(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes, System.AsyncCallback callback, object asyncState);

        string[] EndGetToolboxCategories(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetToolboxStepsInformation", ReplyAction="http://tempuri.org/IRuleEditService/GetToolboxStepsInformationResponse")]
        System.IAsyncResult BeginGetToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes, System.AsyncCallback callback, object asyncState);

        FlowStepToolboxInformation[] EndGetToolboxStepsInformation(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetFlatToolboxStepsInformation", ReplyAction="http://tempuri.org/IRuleEditService/GetFlatToolboxStepsInformationResponse")]
        System.IAsyncResult BeginGetFlatToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        FlowStepToolboxInformation[] EndGetFlatToolboxStepsInformation(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SearchToolboxStepsInformation", ReplyAction="http://tempuri.org/IRuleEditService/SearchToolboxStepsInformationResponse")]
        System.IAsyncResult BeginSearchToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string ruleSessionId, string ruleStepId, string searchString, int maxRecords, System.AsyncCallback callback, object asyncState);

        FlowStepToolboxInformation[] EndSearchToolboxStepsInformation(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/CanPasteRuleStep", ReplyAction="http://tempuri.org/IRuleEditService/CanPasteRuleStepResponse")]
        System.IAsyncResult BeginCanPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, System.AsyncCallback callback, object asyncState);

        bool EndCanPasteRuleStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/CopyRuleStep", ReplyAction="http://tempuri.org/IRuleEditService/CopyRuleStepResponse")]
        System.IAsyncResult BeginCopyRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        void EndCopyRuleStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/PasteRuleStep", ReplyAction="http://tempuri.org/IRuleEditService/PasteRuleStepResponse")]
        System.IAsyncResult BeginPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string parentRuleStepId, System.AsyncCallback callback, object asyncState);

        bool EndPasteRuleStep(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/GetRuleStepEditors", ReplyAction="http://tempuri.org/IRuleEditService/GetRuleStepEditorsResponse")]
        System.IAsyncResult BeginGetRuleStepEditors(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Properties.ObjectEditorInformation EndGetRuleStepEditors(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/FindDuplicatesRules", ReplyAction="http://tempuri.org/IRuleEditService/FindDuplicatesRulesResponse")]
        System.IAsyncResult BeginFindDuplicatesRules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Service.Edit.SimilarRule[] EndFindDuplicatesRules(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SetRuleStepNotState", ReplyAction="http://tempuri.org/IRuleEditService/SetRuleStepNotStateResponse")]
        System.IAsyncResult BeginSetRuleStepNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, bool evaluateWithNot, System.AsyncCallback callback, object asyncState);

        void EndSetRuleStepNotState(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/SetTruthTableNotState", ReplyAction="http://tempuri.org/IRuleEditService/SetTruthTableNotStateResponse")]
        System.IAsyncResult BeginSetTruthTableNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, bool evaluateWithNot, System.AsyncCallback callback, object asyncState);

        void EndSetTruthTableNotState(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRuleEditService/OpenAndGetStepDisplayData", ReplyAction="http://tempuri.org/IRuleEditService/OpenAndGetStepDisplayDataResponse")]
        System.IAsyncResult BeginOpenAndGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Service.RuleStepDisplayData[] EndOpenAndGetStepDisplayData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/SetInterceptorRuleData", ReplyAction="http://tempuri.org/IInterceptorRuleService/SetInterceptorRuleDataResponse")]
        System.IAsyncResult BeginSetInterceptorRuleData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, AbstractInterceptorRuleHandler data, System.AsyncCallback callback, object asyncState);

        void EndSetInterceptorRuleData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/HideValue", ReplyAction="http://tempuri.org/IInterceptorRuleService/HideValueResponse")]
        System.IAsyncResult BeginHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState);

        void EndHideValue(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/UnHideValue", ReplyAction="http://tempuri.org/IInterceptorRuleService/UnHideValueResponse")]
        System.IAsyncResult BeginUnHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState);

        void EndUnHideValue(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetRuleDescription", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetRuleDescriptionResponse")]
        System.IAsyncResult BeginGetRuleDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState);

        string EndGetRuleDescription(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetRuleStatistics", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetRuleStatisticsResponse")]
        System.IAsyncResult BeginGetRuleStatistics(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, System.AsyncCallback callback, object asyncState);

        InterceptorRuleStatistic[] EndGetRuleStatistics(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/ExitRule", ReplyAction="http://tempuri.org/IInterceptorRuleService/ExitRuleResponse")]
        System.IAsyncResult BeginExitRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions, System.AsyncCallback callback, object asyncState);

        void EndExitRule(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/SetChangeValuesForRule", ReplyAction="http://tempuri.org/IInterceptorRuleService/SetChangeValuesForRuleResponse")]
        System.IAsyncResult BeginSetChangeValuesForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions, System.AsyncCallback callback, object asyncState);

        void EndSetChangeValuesForRule(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetContextProviderForInterception", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetContextProviderForInterceptionResponse")]
        System.IAsyncResult BeginGetContextProviderForInterception(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState);

        string EndGetContextProviderForInterception(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorContext", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorContextResponse")]
        System.IAsyncResult BeginGetInterceptorContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, System.AsyncCallback callback, object asyncState);

        string EndGetInterceptorContext(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorContextFromData", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorContextFromDataResponse")]
        System.IAsyncResult BeginGetInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string historyDataId, System.AsyncCallback callback, object asyncState);

        string EndGetInterceptorContextFromData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorRootData", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorRootDataResponse")]
        System.IAsyncResult BeginGetInterceptorRootData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState);

        InterceptorNodeInfo EndGetInterceptorRootData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorArrayData", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorArrayDataResponse")]
        System.IAsyncResult BeginGetInterceptorArrayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count, System.AsyncCallback callback, object asyncState);

        InterceptorNodeInfo EndGetInterceptorArrayData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorMappingContextId", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorMappingContextIdResponse")]
        System.IAsyncResult BeginGetInterceptorMappingContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState);

        string EndGetInterceptorMappingContextId(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/SelectInterceptorNodeForEditing", ReplyAction="http://tempuri.org/IInterceptorRuleService/SelectInterceptorNodeForEditingResponse")]
        System.IAsyncResult BeginSelectInterceptorNodeForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState);

        void EndSelectInterceptorNodeForEditing(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/RemoveInterceptorNodeFromEditing", ReplyAction="http://tempuri.org/IInterceptorRuleService/RemoveInterceptorNodeFromEditingResponse")]
        System.IAsyncResult BeginRemoveInterceptorNodeFromEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState);

        void EndRemoveInterceptorNodeFromEditing(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorMappingData", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorMappingDataResponse")]
        System.IAsyncResult BeginGetInterceptorMappingData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId, System.AsyncCallback callback, object asyncState);

        TorveNor.Design.Flow.Mapping.DataDescription[] EndGetInterceptorMappingData(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/CreateInterceptorRule", ReplyAction="http://tempuri.org/IInterceptorRuleService/CreateInterceptorRuleResponse")]
        System.IAsyncResult BeginCreateInterceptorRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState);

        string EndCreateInterceptorRule(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/AddInterceptorDataToRule", ReplyAction="http://tempuri.org/IInterceptorRuleService/AddInterceptorDataToRuleResponse")]
        System.IAsyncResult BeginAddInterceptorDataToRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, System.AsyncCallback callback, object asyncState);

        void EndAddInterceptorDataToRule(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetRightSideInterceptorContextId", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetRightSideInterceptorContextIdResponse")]
        System.IAsyncResult BeginGetRightSideInterceptorContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState);

        string EndGetRightSideInterceptorContextId(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/AddArrayItem", ReplyAction="http://tempuri.org/IInterceptorRuleService/AddArrayItemResponse")]
        System.IAsyncResult BeginAddArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, System.AsyncCallback callback, object asyncState);

        int EndAddArrayItem(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/RemoveArrayItem", ReplyAction="http://tempuri.org/IInterceptorRuleService/RemoveArrayItemResponse")]
        System.IAsyncResult BeginRemoveArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayItemPath, System.AsyncCallback callback, object asyncState);

        int EndRemoveArrayItem(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/EnsureRuleExists", ReplyAction="http://tempuri.org/IInterceptorRuleService/EnsureRuleExistsResponse")]
        System.IAsyncResult BeginEnsureRuleExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState);

        string EndEnsureRuleExists(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/CreateInterceptorRuleFlow", ReplyAction="http://tempuri.org/IInterceptorRuleService/CreateInterceptorRuleFlowResponse")]
        System.IAsyncResult BeginCreateInterceptorRuleFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, System.AsyncCallback callback, object asyncState);

        string EndCreateInterceptorRuleFlow(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/GetDesignerHeaderContextId", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetDesignerHeaderContextIdResponse")]
        System.IAsyncResult BeginGetDesignerHeaderContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId, System.AsyncCallback callback, object asyncState);

        string EndGetDesignerHeaderContextId(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/SaveDesignerHeaderContext", ReplyAction="http://tempuri.org/IInterceptorRuleService/SaveDesignerHeaderContextResponse")]
        System.IAsyncResult BeginSaveDesignerHeaderContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId, System.AsyncCallback callback, object asyncState);

        void EndSaveDesignerHeaderContext(System.IAsyncResult result);

        [FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilitie" +
            "s")]
        [OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IInterceptorRuleService/CloseInterceptorContextFromData", ReplyAction="http://tempuri.org/IInterceptorRuleService/CloseInterceptorContextFromDataResponse")]
        System.IAsyncResult BeginCloseInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule, System.AsyncCallback callback, object asyncState);

        void EndCloseInterceptorContextFromData(System.IAsyncResult result);
    }
}
