/*
 * Declares the enums used by interceptor rules and the service contract through which a client
 * inspects intercepted data, edits it and turns it into rules. Most operations take the caller's
 * user context first. They address their state by string ids, such as an interceptor context id or
 * a pair of flow and step tracking ids, several of which other operations return. A separate
 * callback interface carries statistics updates.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Handlers;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.ConfigurationStorage;

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// No explicit values are given, so members number 0 to 5 in declaration order; inserting or
    /// reordering members changes the number of any value stored or sent as an integer.
    /// </summary>
    public enum RuleType
    {
        ChangeData,
        RunFlow,
        Intercept,
        Assign,
        ExitOnPath,
        RecordResult
    }
    /// <summary>
    /// DataContract with EnumMember on every member makes it serialize by member name; the
    /// Description texts No, Yes and Select supply its display labels.
    /// </summary>
    [DataContract]
    public enum InterceptorRuleStepSubFolderHandlingType
    {
        [EnumMember]
        [Description("No")]
        DontRun,
        [EnumMember]
        [Description("Yes")]
        Run,
        [Description("Select")]
        [EnumMember]
        Select
    }

    /// <summary>
    /// Like RuleType, this enum has no DataContract attribute; AssignTask is 0 and ThrowException
    /// is 1.
    /// </summary>
    public enum RuleExceptionBehavior
    {
        AssignTask,
        ThrowException
    }
}

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// Extends the rule-edit and authenticated service contracts, so an implementation must also
    /// provide their operations.
    /// </summary>
    [ServiceContract]
    public interface IInterceptorRuleService : IRuleEditService, IAuthenticatedService
    {
        [OperationContract]
        void SetInterceptorRuleData(AbstractUserContext userContext, string ruleId, AbstractInterceptorRuleHandler data);
        [OperationContract]
        void HideValue(AbstractUserContext userContext, string interceptorContextId, string path);
        [OperationContract]
        void UnHideValue(AbstractUserContext userContext, string interceptorContextId, string path);
        [OperationContract]
        string GetRuleDescription(AbstractUserContext userContext, string ruleId);

        [OperationContract]
        InterceptorRuleStatistic[] GetRuleStatistics(AbstractUserContext userContext, string ruleId);
        [OperationContract]
        void ExitRule(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions);
        [OperationContract]
        void SetChangeValuesForRule(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions);
        [OperationContract]
        string GetContextProviderForInterception(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId);
        [OperationContract]
        string GetInterceptorContext(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId);
        [OperationContract]
        string GetInterceptorContextFromData(AbstractUserContext userContext, string historyDataId);
        [OperationContract]
        InterceptorNodeInfo GetInterceptorRootData(AbstractUserContext userContext, string interceptorContextId);
        [OperationContract]
        InterceptorNodeInfo GetInterceptorArrayData(AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count);

        [OperationContract]
        string GetInterceptorMappingContextId(AbstractUserContext userContext, string interceptorContextId);
        [OperationContract]
        void SelectInterceptorNodeForEditing(AbstractUserContext userContext, string interceptorContextId, string path);
        [OperationContract]
        void RemoveInterceptorNodeFromEditing(AbstractUserContext userContext, string interceptorContextId, string path);
        [OperationContract]
        DataDescription[] GetInterceptorMappingData(AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId);
        [OperationContract]
        string CreateInterceptorRule(AbstractUserContext userContext, string interceptorContextId);
        [OperationContract]
        void AddInterceptorDataToRule(AbstractUserContext userContext, string interceptorContextId, string path);
        [OperationContract]
        string GetRightSideInterceptorContextId(AbstractUserContext userContext, string interceptorContextId);
        /// <summary>
        /// AddArrayItem and RemoveArrayItem both return an int to the caller, unlike the other node
        /// edits, which return nothing.
        /// </summary>
        [OperationContract]
        int AddArrayItem(AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath);
        [OperationContract]
        int RemoveArrayItem(AbstractUserContext userContext, string interceptorContextId, string arrayItemPath);

        [OperationContract]
        string EnsureRuleExists(AbstractUserContext userContext, string interceptorContextId);
        [OperationContract]
        string CreateInterceptorRuleFlow(AbstractUserContext userContext, string interceptorContextId);

        [OperationContract]
        string GetDesignerHeaderContextId(AbstractUserContext userContext, string ruleEditSessionId);
        [OperationContract]
        void SaveDesignerHeaderContext(AbstractUserContext userContext, string ruleEditSessionId);
    
        /// <summary>
        /// The two flags are passed independently, so a caller can ask to save without running, or
        /// to run without saving.
        /// </summary>
        [OperationContract]
        void CloseInterceptorContextFromData(AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule);
    }

    /// <summary>
    /// Has no ServiceContract attribute and declares a single notification that receives an
    /// InterceptorStatistics object.
    /// </summary>
    public interface IInterceptorCallBack
    {
        void StatisticsUpdated(InterceptorStatistics statistics);
    }
}
