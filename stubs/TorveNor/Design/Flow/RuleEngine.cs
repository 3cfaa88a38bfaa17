// Stand-in for the platform's type TorveNor.Design.Flow.RuleEngine.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// Loads stored rules and runs them on the data given: the rule's behaviour fills in its input
    /// values, then its statements decide (see Rule). RuleEngineObserver, when set, is told of
    /// every run.
    /// </summary>
    public static class RuleEngine
    {
        public static IRuleEngineObserver RuleEngineObserver { get; set; }

        /// <summary>Where rules are loaded from instead of the platform's storage, when set (an agent sets its own).</summary>
        public static IRuleEngineImplementation Implementation { get; set; }

        /// <summary>The stored rule of a registration (its configuration data), or null.</summary>
        public static Rule LoadRuleByID(string ruleId, bool forEdit, bool useCache)
        {
            if (Implementation != null)
            {
                return Implementation.LoadRule(ruleId);
            }
            ElementRegistration registration = ConfigurationStorageService.Instance.GetByID(new SystemUserContext(), ruleId);
            if (registration == null || !registration.HasConfiguratonData)
            {
                return null;
            }
            Rule rule = WritableHelper.Read(registration.GetData()) as Rule;
            if (rule != null)
            {
                rule.Id = registration.ComponentRegistrationId;
                rule.Name = registration.EntityName ?? rule.Name;
                rule.Source = registration;
            }
            return rule;
        }

        /// <summary>Runs a stored rule and gives its answer.</summary>
        public static object RunRule(string ruleId, params DataPair[] data)
        {
            Rule rule = LoadRuleByID(ruleId, false, true);
            if (rule == null)
            {
                throw new InvalidOperationException("Could not find rule " + ruleId);
            }
            return RunRule(rule, data, null);
        }

        public static object RunRule(Rule rule, DataPair[] data, string flowTrackingId)
        {
            return RunRuleWithOutcomeAndRuleEvaluation(rule, data, flowTrackingId).Item2;
        }

        /// <summary>The rule's outcome (true, false, or null for missing data) and its answer.</summary>
        public static Tuple<bool?, object> RunRuleWithOutcomeAndRuleEvaluation(Rule rule, DataPair[] data, string flowTrackingId)
        {
            Dictionary<string, object> values = PrepareData(rule, data);
            bool? outcome = rule.EvaluateOutcome(values);
            object value = rule.GetValue(outcome);
            Notify(rule, data, outcome, value);
            return Tuple.Create(outcome, value);
        }

        /// <summary>The values of the rows of a stored truth table that match the data, in order.</summary>
        public static TruthTableResult[] RunTruthTable(string ruleId, DataPair[] data, string flowTrackingId)
        {
            Rule rule = LoadRuleByID(ruleId, false, true);
            if (rule == null)
            {
                throw new InvalidOperationException("Could not find truth table " + ruleId);
            }
            Dictionary<string, object> values = PrepareData(rule, data);
            TruthTableResult[] results = rule.Rows.Where(r => r.Matches(values)).Select(r => new TruthTableResult(r.Value)).ToArray();
            Notify(rule, data, results.Length > 0, results.Select(r => r.Value).ToArray());
            return results;
        }

        private static Dictionary<string, object> PrepareData(Rule rule, DataPair[] data)
        {
            FlowStateData state = new FlowStateData(data ?? new DataPair[0]);
            rule.GetRuleBehavior().ProcessInputValues(rule, state);
            return state.Keys.ToDictionary(k => k, k => state[k]);
        }

        private static void Notify(Rule rule, DataPair[] data, bool? outcome, object value)
        {
            IRuleEngineObserver observer = RuleEngineObserver;
            if (observer != null)
            {
                observer.RuleRun(rule, data, outcome, value);
            }
        }
    }
}
