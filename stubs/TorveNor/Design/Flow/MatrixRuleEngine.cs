// Stand-in for the platform's type TorveNor.Design.Flow.MatrixRuleEngine.
using System;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow
{
    /// <summary>Loads stored matrix rules and runs them on the data given.</summary>
    public static class MatrixRuleEngine
    {
        public static MatrixRule GetMatrixRuleById(string matrixRuleId, bool useCache, bool forEdit)
        {
            ElementRegistration registration = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), matrixRuleId);
            if (registration == null || !registration.HasConfiguratonData)
            {
                return null;
            }
            MatrixRule rule = WritableHelper.Read(registration.GetData()) as MatrixRule;
            if (rule != null)
            {
                rule.MatrixRuleId = registration.ComponentRegistrationId;
                rule.RuleName = registration.EntityName ?? rule.RuleName;
                rule.Source = registration;
            }
            return rule;
        }

        public static object RunMatrixRule(AbstractUserContext userContext, string matrixRuleId, DataPair[] data, string flowTrackingId)
        {
            MatrixRule rule = GetMatrixRuleById(matrixRuleId, true, false);
            if (rule == null)
            {
                throw new InvalidOperationException("Could not find matrix rule " + matrixRuleId);
            }
            FlowStateData state = new FlowStateData(data ?? new DataPair[0]);
            rule.GetMatrixRuleBehavior().ProcessInputValues(rule, state);
            return rule.Evaluate(state.Keys.ToDictionary(k => k, k => state[k]));
        }
    }
}
