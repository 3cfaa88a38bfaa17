namespace TorveNor.Design.Flow.InterceptorRules {
    
    
    /// <summary>
    /// Defines functions related to working with InterceptorRuleServiceImpl
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService")]
    public interface IInterceptorRuleService {
        /// <summary>
        /// Gets a session context for the specific user
        /// </summary>
        /// <param name="userId">User id</param>
        /// <param name="password">User password</param>
        /// <returns>Session User Context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetSessionUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetSessionUserContextResponse")]
        TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password);
        
        /// <summary>
        /// Gets a password context for the specific user
        /// </summary>
        /// <param name="userId">User id</param>
        /// <param name="password">User password</param>
        /// <returns>Password User Context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetPasswordUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetPasswordUserContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password);
        
        /// <summary>
        /// Gets a context for guest user
        /// </summary>
        /// <returns>Guest User Context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAuthenticatedService/GetGuestUserContext", ReplyAction="http://tempuri.org/IAuthenticatedService/GetGuestUserContextResponse")]
        TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext();
        
        /// <summary>
        /// Opens rule for editing and creates rule editing session
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleId">Rule to open</param>
        /// <returns>Rule Editin Session</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/OpenRuleForEditing", ReplyAction="http://tempuri.org/IRuleEditService/OpenRuleForEditingResponse")]
        TorveNor.Design.Flow.Service.RuleEditSession OpenRuleForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId);
        
        /// <summary>
        /// Saves rule at the end of editing session
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SaveRule", ReplyAction="http://tempuri.org/IRuleEditService/SaveRuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SaveRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId);
        
        /// <summary>
        /// Saves rule at the end of editing session and saved the preview imagea
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="preview">Full rule preview</param>
        /// <param name="thumbnail">Thumbnail rule preview</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SaveRuleWithPreview", ReplyAction="http://tempuri.org/IRuleEditService/SaveRuleWithPreviewResponse")]
        void SaveRuleWithPreview(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, byte[] preview, byte[] thumbnail);
        
        /// <summary>
        /// Cancels rule editing
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/CancelRuleEdit", ReplyAction="http://tempuri.org/IRuleEditService/CancelRuleEditResponse")]
        void CancelRuleEdit(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId);
        
        /// <summary>
        /// Gets data descriptions for the rules inputs and outputs
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <returns>List of DataDescription objects</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetDataDescriptions", ReplyAction="http://tempuri.org/IRuleEditService/GetDataDescriptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId);
        
        /// <summary>
        /// Gets sub data description for properties and fields of complex data objects
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="path">Item path to get sub-properties for</param>
        /// <returns>List of DataDescription objects</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetSubDataDescriptions", ReplyAction="http://tempuri.org/IRuleEditService/GetSubDataDescriptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.Mapping.DataDescription[] GetSubDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path);
        
        /// <summary>
        /// Gets data descriptions for the rules inputs and outputs, and resolves anchor at the same time
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step Editin id</param>
        /// <returns>List of DataDescription objects and resolved anchor</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetDataDescriptionsAndAnchor", ReplyAction="http://tempuri.org/IRuleEditService/GetDataDescriptionsAndAnchorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Gets sub data descriptions for the and path and resolves anchor at the same time
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="path">Item path to get sub-properties for</param>
        /// <param name="ruleStepId">Rule step Editin id</param>
        /// <returns>List of DataDescription objects and resolved anchor</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetSubDataDescriptionsAndAnchor", ReplyAction="http://tempuri.org/IRuleEditService/GetSubDataDescriptionsAndAnchorResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetSubDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, string ruleStepId);
        
        /// <summary>
        /// Gets data descriptions for the step inputs and outputs context
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step Editin id</param>
        /// <param name="path">Item path to get sub-properties for</param>
        /// <returns>List of DataDescription objects</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetDataDescriptionsForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetDataDescriptionsForStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string path);
        
        /// <summary>
        /// Searches data descriptions for the rules inputs and outputs, returns list of available data paths
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="criteria">Search criteria</param>
        /// <returns>List of available DataPair</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SearchDataDescriptions", ReplyAction="http://tempuri.org/IRuleEditService/SearchDataDescriptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string criteria);
        
        /// <summary>
        /// Searches data descriptions for the step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step Editin id</param>
        /// <param name="criteria">Search criteria</param>
        /// <returns>List of available DataPair</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SearchDataDescriptionsForStep", ReplyAction="http://tempuri.org/IRuleEditService/SearchDataDescriptionsForStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string criteria);
        
        /// <summary>
        /// Sets anchor path for rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step Editin id</param>
        /// <param name="dataPath">Anchor path</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SetStepAnchorData", ReplyAction="http://tempuri.org/IRuleEditService/SetStepAnchorDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetStepAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string dataPath);
        
        /// <summary>
        /// Sets anchor path for truth table step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="columnSteps">Array of related column rule steps</param>
        /// <param name="dataPath">Anchor path</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SetTruthTableAnchorData", ReplyAction="http://tempuri.org/IRuleEditService/SetTruthTableAnchorDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetTruthTableAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string dataPath);
        
        /// <summary>
        /// Sets flow step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step Editin id</param>
        /// <param name="toolboxNodes">IDS of toolbox nodes to follow to get to the step type</param>
        /// <param name="toolboxStepId">Flow step id to set as rule step type</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SetStep", ReplyAction="http://tempuri.org/IRuleEditService/SetStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId);
        
        /// <summary>
        /// Sets truth table step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="columnSteps">Array of related column rule steps</param>
        /// <param name="toolboxNodes">IDS of toolbox nodes to follow to get to the step type</param>
        /// <param name="toolboxStepId">Flow step id to set as rule step type</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SetTruthTableStep", ReplyAction="http://tempuri.org/IRuleEditService/SetTruthTableStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string[] toolboxNodes, string toolboxStepId);
        
        /// <summary>
        /// Gets display data for the steps
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <returns>Array of display data for rule steps</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetStepDisplayData", ReplyAction="http://tempuri.org/IRuleEditService/GetStepDisplayDataResponse")]
        TorveNor.Design.Flow.Service.RuleStepDisplayData[] GetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId);
        
        /// <summary>
        /// Adds flow step to group
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="parentGroupId">Parent group id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/AddStep", ReplyAction="http://tempuri.org/IRuleEditService/AddStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId);
        
        /// <summary>
        /// Adds truth table step to groups
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="parentGroupIds">Array of related groups</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/AddTruthTableStep", ReplyAction="http://tempuri.org/IRuleEditService/AddTruthTableStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] parentGroupIds);
        
        /// <summary>
        /// Adds Any group rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="parentGroupId">Parent group id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/AddAnyGroupStep", ReplyAction="http://tempuri.org/IRuleEditService/AddAnyGroupStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddAnyGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId);
        
        /// <summary>
        /// Adds All group rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="parentGroupId">Parent group id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/AddAllGroupStep", ReplyAction="http://tempuri.org/IRuleEditService/AddAllGroupStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddAllGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId);
        
        /// <summary>
        /// Adds truth table RHS column
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="rootGroupId">Group step to add RHS column to</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/AddTruthTableRow", ReplyAction="http://tempuri.org/IRuleEditService/AddTruthTableRowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rootGroupId);
        
        /// <summary>
        /// Moves truth table RHS column up
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="rowId">Group step to move</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/MoveTruthTableRowUp", ReplyAction="http://tempuri.org/IRuleEditService/MoveTruthTableRowUpResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void MoveTruthTableRowUp(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId);
        
        /// <summary>
        /// Moves truth table RHS column down
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="rowId">Group step to move</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/MoveTruthTableRowDown", ReplyAction="http://tempuri.org/IRuleEditService/MoveTruthTableRowDownResponse")]
        void MoveTruthTableRowDown(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId);
        
        /// <summary>
        /// Removes rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step Editin id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/RemoveStep", ReplyAction="http://tempuri.org/IRuleEditService/RemoveStepResponse")]
        void RemoveStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Removes truth table column
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepIds">IDS of truth table column to remove</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/RemoveTruthTableColumn", ReplyAction="http://tempuri.org/IRuleEditService/RemoveTruthTableColumnResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void RemoveTruthTableColumn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] ruleStepIds);
        
        /// <summary>
        /// Sets truth table rule disabled
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step Editin id</param>
        /// <param name="isDisabled">Is the rule is disabled</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SetTruthTableStepDisabled", ReplyAction="http://tempuri.org/IRuleEditService/SetTruthTableStepDisabledResponse")]
        void SetTruthTableStepDisabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool isDisabled);
        
        /// <summary>
        /// Adds action to true path
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="parentGroupId">Parent group id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/AddTrueAction", ReplyAction="http://tempuri.org/IRuleEditService/AddTrueActionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddTrueAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId);
        
        /// <summary>
        /// Adds action to false patg
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="parentGroupId">Parent group id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/AddFalseAction", ReplyAction="http://tempuri.org/IRuleEditService/AddFalseActionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddFalseAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId);
        
        /// <summary>
        /// Sets action's used flow
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="actionId">Action id</param>
        /// <param name="flowId">Flow id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SetActionFlow", ReplyAction="http://tempuri.org/IRuleEditService/SetActionFlowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetActionFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, string flowId);
        
        /// <summary>
        /// Removes action step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="actionId">action id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/RemoveAction", ReplyAction="http://tempuri.org/IRuleEditService/RemoveActionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void RemoveAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId);
        
        /// <summary>
        /// Gets edit context for specific action step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="actionId">Action id</param>
        /// <returns>Context Store LookupReference for the Rule Action Context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForAction", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForActionResponse")]
        string GetEditContextForAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId);
        
        /// <summary>
        /// Gets edit context for the rule as a whole
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <returns>Context Store LookupReference for the Rule Context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForRule", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForRuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetEditContextForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId);
        
        /// <summary>
        /// Gets edit context for the rule as a whole, where all data is Any so that we can generate outputs
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <returns>Context Store LookupReference for the Rule Context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForStartEmptyRule", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForStartEmptyRuleResponse")]
        string GetEditContextForStartEmptyRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId);
        
        /// <summary>
        /// Gets edit context for the rule as a whole, where all data is Any so that we can generate outputs
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <returns>Context Store LookupReference for the Rule Context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForRuleOutputs", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForRuleOutputsResponse")]
        string GetEditContextForRuleOutputs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId);
        
        /// <summary>
        /// Gets edit context for specified rule's outcome type
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="type">Rules outcome type to get context for</param>
        /// <returns>Context Store LookupReference for the Rule Context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForSpecificOutcomeType", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForSpecificOutcomeTypeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetEditContextForSpecificOutcomeType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, TorveNor.Design.Flow.Service.RuleOutcomeDataContextType type);
        
        /// <summary>
        /// Gets edit context for the rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <returns>Context Store LookupReference for the Rule Step</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetEditContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Gets input mapping edit context for the rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <returns>Context Store LookupReference for the Rule Step</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetInputMappingContextForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetInputMappingContextForStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetInputMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Gets edit context for specific truth table row result
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Any of the truth table row rule step ids</param>
        /// <returns>Context Store LookupReference for the Rule Step</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableRowResult", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableRowResultResponse")]
        string GetEditContextForTruthTableRowResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Gets edit context for specific truth table result column
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Any of the truth table row rule step ids</param>
        /// <param name="resultName">Comma delimeted path to the outputs data structure and result name</param>
        /// <returns>Context Store LookupReference for the Rule Step</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableSpecifiedResult", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableSpecifiedResultResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetEditContextForTruthTableSpecifiedResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string resultName);
        
        /// <summary>
        /// Gets anchor mapping edit context for the rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <returns>Context Store LookupReference for the Rule Step</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetAnchorMappingContextForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetAnchorMappingContextForStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetAnchorMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Gets edit context for the truth table row (column)
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Any of the truth table row rule step ids</param>
        /// <param name="startWithMappings">Truth table column direction</param>
        /// <returns>Context Store LookupReference for the Truth Table Row</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableRow", ReplyAction="http://tempuri.org/IRuleEditService/GetEditContextForTruthTableRowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetEditContextForTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool startWithMappings);
        
        /// <summary>
        /// Gets list of issues for the rule as a whole
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <returns>array of validation issues for the rule</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetValidationIssues", ReplyAction="http://tempuri.org/IRuleEditService/GetValidationIssuesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ValidationIssue[] GetValidationIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId);
        
        /// <summary>
        /// Gets list of issues for the specific step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <returns>array of validation issues for the step</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetValidationIssuesForStep", ReplyAction="http://tempuri.org/IRuleEditService/GetValidationIssuesForStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.ValidationIssue[] GetValidationIssuesForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Gets sub categories of toolbox categories for the rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <param name="nodes">Node ids deepening down the tree</param>
        /// <returns>List of toolbox sub categories</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetToolboxCategories", ReplyAction="http://tempuri.org/IRuleEditService/GetToolboxCategoriesResponse")]
        string[] GetToolboxCategories(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes);
        
        /// <summary>
        /// Gets toolbox steps in category
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <param name="nodes">Node ids deepening down the tree</param>
        /// <returns>Information about the avilable steps</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetToolboxStepsInformation", ReplyAction="http://tempuri.org/IRuleEditService/GetToolboxStepsInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        FlowStepToolboxInformation[] GetToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes);
        
        /// <summary>
        /// Gets toolbox steps in category
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <returns>Information about the avilable steps</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetFlatToolboxStepsInformation", ReplyAction="http://tempuri.org/IRuleEditService/GetFlatToolboxStepsInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        FlowStepToolboxInformation[] GetFlatToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Searches toolbox steps in categories
        /// </summary>
        /// <param name="context">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <param name="searchString">String to search for</param>
        /// <param name="maxRecords">Max number of records to return</param>
        /// <returns>Information about the avilable steps</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SearchToolboxStepsInformation", ReplyAction="http://tempuri.org/IRuleEditService/SearchToolboxStepsInformationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        FlowStepToolboxInformation[] SearchToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string ruleSessionId, string ruleStepId, string searchString, int maxRecords);
        
        /// <summary>
        /// Gets state of the paste operation
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="clientId">Client id</param>
        /// <returns>Whether internal paste operation can be called using paste button</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/CanPasteRuleStep", ReplyAction="http://tempuri.org/IRuleEditService/CanPasteRuleStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool CanPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId);
        
        /// <summary>
        /// Copies rule step to the client
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="clientId">Client id to identify the rule steps for the client</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/CopyRuleStep", ReplyAction="http://tempuri.org/IRuleEditService/CopyRuleStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CopyRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Pastes the client's RuleStep into the session
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="clientId">Client id to identify the rule steps for the client</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="parentRuleStepId">Rule step id where to place the step, if empty will attempt to paste into the current one</param>
        /// <returns>Whether paste operation succeeded</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/PasteRuleStep", ReplyAction="http://tempuri.org/IRuleEditService/PasteRuleStepResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        bool PasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string parentRuleStepId);
        
        /// <summary>
        /// Gets editors for the rule step
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleStepId">Rule step id</param>
        /// <returns>Collection of rule step editors</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/GetRuleStepEditors", ReplyAction="http://tempuri.org/IRuleEditService/GetRuleStepEditorsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Properties.ObjectEditorInformation GetRuleStepEditors(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
        
        /// <summary>
        /// Finds duplicate/similar rules in the system based on the closest defined j-path
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Current rule editing session</param>
        /// <param name="ruleId">RuleId of existing rule</param>
        /// <returns>Collection of similar rules in the system</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/FindDuplicatesRules", ReplyAction="http://tempuri.org/IRuleEditService/FindDuplicatesRulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.Service.Edit.SimilarRule[] FindDuplicatesRules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId);
        
        /// <summary>
        /// Sets rule to either evaluate as is, or with not
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="ruleId">Rule id</param>
        /// <param name="evaluateWithNot">Whether the rule should be evaluated with NOT</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SetRuleStepNotState", ReplyAction="http://tempuri.org/IRuleEditService/SetRuleStepNotStateResponse")]
        void SetRuleStepNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, bool evaluateWithNot);
        
        /// <summary>
        /// Sets truth table to either evaluate as is, or backwards
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleSessionId">Rule Editin Session id</param>
        /// <param name="columnSteps">Array of rule step ids for the truth table column</param>
        /// <param name="evaluateWithNot">Whether the rule should be evaluated with NOT</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/SetTruthTableNotState", ReplyAction="http://tempuri.org/IRuleEditService/SetTruthTableNotStateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetTruthTableNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, bool evaluateWithNot);
        
        /// <summary>
        /// Opens the rule for editing, sets all rule steps with display data and returns immediately
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleId">Rule to open</param>
        /// <returns>Array of display data for rule steps</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRuleEditService/OpenAndGetStepDisplayData", ReplyAction="http://tempuri.org/IRuleEditService/OpenAndGetStepDisplayDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.Service.RuleStepDisplayData[] OpenAndGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId);
        
        /// <summary>
        /// Sets configuration data for the interceptor rule
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleId">Rule id</param>
        /// <param name="data">Data object to set as configuration data</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/SetInterceptorRuleData", ReplyAction="http://tempuri.org/IInterceptorRuleService/SetInterceptorRuleDataResponse")]
        void SetInterceptorRuleData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, TorveNor.Design.Flow.InterceptorRules.AbstractInterceptorRuleHandler data);
        
        /// <summary>
        /// Sets property (or field) to be hidden from inspection on the interceptor side
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Context id from interceptor</param>
        /// <param name="path">Property or field path</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/HideValue", ReplyAction="http://tempuri.org/IInterceptorRuleService/HideValueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void HideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path);
        
        /// <summary>
        /// Sets property (or field) to be visible again for inspection on the interceptor side
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Context id from interceptor</param>
        /// <param name="path">Property or field path</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/UnHideValue", ReplyAction="http://tempuri.org/IInterceptorRuleService/UnHideValueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void UnHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path);
        
        /// <summary>
        /// Gets description for the rule
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleId">Rule id</param>
        /// <returns>String description</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetRuleDescription", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetRuleDescriptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetRuleDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId);
        
        /// <summary>
        /// Gets statistics for the rule
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleId">Rule id</param>
        /// <returns>Array of rule statistics</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetRuleStatistics", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetRuleStatisticsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.InterceptorRules.InterceptorRuleStatistic[] GetRuleStatistics(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId);
        
        /// <summary>
        /// Exits rule
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="flowTrackingId">Flow tracking id</param>
        /// <param name="stepTrackingId">Step tracking id</param>
        /// <param name="instructions">Rules changes made to the data</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/ExitRule", ReplyAction="http://tempuri.org/IInterceptorRuleService/ExitRuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void ExitRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, TorveNor.Design.Flow.InterceptorRules.ChangeDataChangeInstruction[] instructions);
        
        /// <summary>
        /// Sets changed values for rule as we go along
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="flowTrackingId">Flow tracking id</param>
        /// <param name="stepTrackingId">Step tracking id</param>
        /// <param name="instructions">Rules changes made to the data</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/SetChangeValuesForRule", ReplyAction="http://tempuri.org/IInterceptorRuleService/SetChangeValuesForRuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SetChangeValuesForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, TorveNor.Design.Flow.InterceptorRules.ChangeDataChangeInstruction[] instructions);
        
        /// <summary>
        /// Gets context session id for interception context store
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="flowTrackingId">Flow tracking id</param>
        /// <param name="stepTrackingId">Step tracking id</param>
        /// <returns>String id for context session</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetContextProviderForInterception", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetContextProviderForInterceptionResponse")]
        string GetContextProviderForInterception(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId);
        
        /// <summary>
        /// Gets context session id for interception context store
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="flowTrackingId">Flow tracking id</param>
        /// <param name="stepTrackingId">Step tracking id</param>
        /// <returns>String id for context session</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorContext", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetInterceptorContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId);
        
        /// <summary>
        /// Gets context session id for interception context store
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="historyDataId">History data instance id</param>
        /// <returns>String id for context session</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorContextFromData", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorContextFromDataResponse")]
        string GetInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string historyDataId);
        
        /// <summary>
        /// Gets interceptor root data nodeInfo for UI to show
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <returns>Root node info</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorRootData", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorRootDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo GetInterceptorRootData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId);
        
        /// <summary>
        /// Gets node info from array
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <param name="arrayPropertyPath">Array path</param>
        /// <param name="count">Length of the array</param>
        /// <returns>Array node info</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorArrayData", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorArrayDataResponse")]
        TorveNor.Design.Flow.InterceptorRules.InterceptorNodeInfo GetInterceptorArrayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count);
        
        /// <summary>
        /// Gets context id for the mapping data
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <returns>context id</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorMappingContextId", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorMappingContextIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetInterceptorMappingContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId);
        
        /// <summary>
        /// Sets the node for editing
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <param name="path">Node path</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/SelectInterceptorNodeForEditing", ReplyAction="http://tempuri.org/IInterceptorRuleService/SelectInterceptorNodeForEditingResponse")]
        void SelectInterceptorNodeForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path);
        
        /// <summary>
        /// Removes the node from editing
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <param name="path">Node path</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/RemoveInterceptorNodeFromEditing", ReplyAction="http://tempuri.org/IInterceptorRuleService/RemoveInterceptorNodeFromEditingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void RemoveInterceptorNodeFromEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path);
        
        /// <summary>
        /// Gets node mapping data
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetInterceptorMappingData", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetInterceptorMappingDataResponse")]
        TorveNor.Design.Flow.Mapping.DataDescription[] GetInterceptorMappingData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId);
        
        /// <summary>
        /// Adds interceptor data at the given path to the rule
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <param name="path">Node path to add</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/AddInterceptorDataToRule", ReplyAction="http://tempuri.org/IInterceptorRuleService/AddInterceptorDataToRuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void AddInterceptorDataToRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path);
        
        /// <summary>
        /// Create an interceptor rule and associates it with the interceptor interface
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <returns>rule id</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/CreateInterceptorRule", ReplyAction="http://tempuri.org/IInterceptorRuleService/CreateInterceptorRuleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string CreateInterceptorRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId);
        
        /// <summary>
        /// Gets right side interceptor context id
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <returns>id for right side context</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetRightSideInterceptorContextId", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetRightSideInterceptorContextIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetRightSideInterceptorContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId);
        
        /// <summary>
        /// Adds new array item to right side interceptor context given array path
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <param name="arrayPropertyPath">Array property path to set new item value into</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/AddArrayItem", ReplyAction="http://tempuri.org/IInterceptorRuleService/AddArrayItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        int AddArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath);
        
        /// <summary>
        /// Removes the item from the array, after shifiting all items
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <param name="arrayItemPath">Array item path to remove</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/RemoveArrayItem", ReplyAction="http://tempuri.org/IInterceptorRuleService/RemoveArrayItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        int RemoveArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayItemPath);
        
        /// <summary>
        /// Checks if rule config being used exists
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/EnsureRuleExists", ReplyAction="http://tempuri.org/IInterceptorRuleService/EnsureRuleExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string EnsureRuleExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId);
        
        /// <summary>
        /// Creates missing rule from config being used
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id</param>
        /// <returns>RuleId</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/CreateInterceptorRuleFlow", ReplyAction="http://tempuri.org/IInterceptorRuleService/CreateInterceptorRuleFlowResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string CreateInterceptorRuleFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId);
        
        /// <summary>
        /// Gets the header for the designer based on the editing session id
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleEditSessionId">Rule editing session</param>
        /// <returns>Interceptor context id for designer header provider</returns>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/GetDesignerHeaderContextId", ReplyAction="http://tempuri.org/IInterceptorRuleService/GetDesignerHeaderContextIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        string GetDesignerHeaderContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId);
        
        /// <summary>
        /// Saves the header context for the designer based on the editing session id
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="ruleEditSessionId">Rule editing session</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/SaveDesignerHeaderContext", ReplyAction="http://tempuri.org/IInterceptorRuleService/SaveDesignerHeaderContextResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void SaveDesignerHeaderContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId);
        
        /// <summary>
        /// Closes interception context in the context store and saves/runs the rule
        /// </summary>
        /// <param name="userContext">Current session's user context</param>
        /// <param name="interceptorContextId">Interceptor context id for designer header provider</param>
        /// <param name="saveRule">Whether to save the rule</param>
        /// <param name="runRule">Whether to add event/flow scheduled job to run the rule</param>
        /// <exception cref="FaultException&lt;FrameworkFault>"/>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IInterceptorRuleService/CloseInterceptorContextFromData", ReplyAction="http://tempuri.org/IInterceptorRuleService/CloseInterceptorContextFromDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities")]
        void CloseInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule);
    }
}
