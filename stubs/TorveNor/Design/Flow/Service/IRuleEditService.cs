// Stand-in for the platform's type TorveNor.Design.Flow.Service.IRuleEditService.
using System.ServiceModel;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.Service
{
    /// <summary>The rule designer's service: edit sessions of stored rules and the conditions of their steps.</summary>
    [ServiceContract]
    public interface IRuleEditService
    {
        [OperationContract]
        RuleEditSession OpenRuleForEditing(AbstractUserContext userContext, string ruleId);

        [OperationContract]
        void SaveRule(AbstractUserContext userContext, string ruleSessionId);

        [OperationContract]
        void CancelRuleEdit(AbstractUserContext userContext, string ruleSessionId);

        [OperationContract]
        void SetStep(AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId);

        /// <summary>Removes a step (and the steps of a group) from the session's rule (the interceptor rule editor calls it).</summary>
        [OperationContract]
        void RemoveStep(AbstractUserContext userContext, string ruleSessionId, string ruleStepId);
    }
}
