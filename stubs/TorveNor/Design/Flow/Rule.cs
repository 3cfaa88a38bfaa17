// Stand-in for the platform's type TorveNor.Design.Flow.Rule.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A rule: statements (conditions on the data given) that decide true or false, all of them
    /// or any (MatchAny). A condition on data that is not given makes the outcome null (missing
    /// data). A rule whose output type is bool (or none) answers its outcome; another answers
    /// TrueValue or FalseValue. A truth table answers the value of each row that matches. Its
    /// behaviour (a DefaultRuleBehavior) can add inputs and fill in input values. A rule is
    /// stored (written with WritableHelper) as the configuration data of its ElementRegistration.
    /// </summary>
    [Writable]
    public class Rule : IValidationSource, System.ComponentModel.INotifyPropertyChanged
    {
        // the steps the rule designer builds (RuleStep)
        [WritableValue]
        private List<RuleStep> steps = new List<RuleStep>();

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised when a step is taken out of the rule.</summary>
        public event EventHandler<FlowStepEventArgs<RuleStep>> FlowStepRemoved;

        [WritableValue]
        private string ruleBehaviorType;

        [WritableValue]
        private Dictionary<string, object> extraData = new Dictionary<string, object>();

        [WritableValue]
        private FlowInputDataDescription[] input = new FlowInputDataDescription[0];

        [WritableValue]
        private RuleStatement[] statements = new RuleStatement[0];

        [WritableValue]
        private RuleRow[] rows = new RuleRow[0];

        [WritableValue]
        private bool enabled = true;

        private DefaultRuleBehavior behavior;

        [WritableValue]
        public string Id { get; set; }

        [WritableValue]
        public string Name { get; set; }

        [WritableValue]
        public RuleType RuleType { get; set; }

        [WritableValue]
        public int? Order { get; set; }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        [WritableValue]
        public DateTime? ActiveFrom { get; set; }

        [WritableValue]
        public DateTime? ActiveTo { get; set; }

        [WritableValue]
        public bool IsSimpleRule { get; set; }

        [WritableValue]
        public bool IsTruthTable { get; set; }

        [WritableValue]
        private DecisionsType overrideOutputType = new DecisionsNativeType(typeof(bool));

        /// <summary>The type the rule answers in (bool unless set).</summary>
        public DecisionsType OverrideOutputType
        {
            get { return overrideOutputType; }
            set { overrideOutputType = value; }
        }

        public FlowInputDataDescription[] Input
        {
            get { return input; }
            set { input = value ?? new FlowInputDataDescription[0]; }
        }

        public RuleStatement[] Statements
        {
            get { return statements; }
            set { statements = value ?? new RuleStatement[0]; }
        }

        /// <summary>Whether one true statement is enough (else all must be true).</summary>
        [WritableValue]
        public bool MatchAny { get; set; }

        [WritableValue]
        public object TrueValue { get; set; }

        [WritableValue]
        public object FalseValue { get; set; }

        /// <summary>The rows of a truth table.</summary>
        public RuleRow[] Rows
        {
            get { return rows; }
            set { rows = value ?? new RuleRow[0]; }
        }

        /// <summary>The registration the rule was loaded from, if any.</summary>
        public ElementRegistration Source { get; set; }

        public string FolderId
        {
            get { return Source == null ? null : Source.EntityFolderID; }
        }

        public DataDescription[] InputData
        {
            get { return GetRuleBehavior().ProcessInputDeclaration(this, Input.Select(i => i.ToDataDescription()).ToArray()) ?? new DataDescription[0]; }
        }

        public OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData("True"), new OutcomeScenarioData("False") }; }
        }

        public void SetRuleBehaviorType(Type type)
        {
            ruleBehaviorType = type == null ? null : type.FullName;
            behavior = null;
            GetRuleBehavior().OnBehaviorAssigned(this);
        }

        public DefaultRuleBehavior GetRuleBehavior()
        {
            if (behavior == null)
            {
                Type type = ruleBehaviorType == null ? null : TypeUtilities.FindTypeByFullName(ruleBehaviorType, true);
                behavior = type == null ? new DefaultRuleBehavior() : (DefaultRuleBehavior)Activator.CreateInstance(type);
            }
            return behavior;
        }

        public string RuleBehaviorTypeName
        {
            get { return ruleBehaviorType; }
        }

        /// <summary>The designer's steps of the rule.</summary>
        public RuleStep[] Steps
        {
            get { return steps.ToArray(); }
        }

        /// <summary>The group with no parent that holds the rule's other steps, or null.</summary>
        public RuleStep GetRootStep()
        {
            return steps.FirstOrDefault(s => s.IsGroup && string.IsNullOrEmpty(s.ParentGroupId));
        }

        public RuleStep GetStepById(string stepId)
        {
            return steps.FirstOrDefault(s => s.Id == stepId);
        }

        public IEnumerable<RuleStep> GetStepsByParentId(string parentGroupId)
        {
            return steps.Where(s => s.ParentGroupId == parentGroupId).ToArray();
        }

        public void AddStep(RuleStep step)
        {
            steps.Add(step);
            OnPropertyChanged("Steps");
        }

        /// <summary>Takes a step (and the steps in it) out of the rule.</summary>
        public void RemoveStep(RuleStep step)
        {
            foreach (RuleStep child in GetStepsByParentId(step.Id))
            {
                RemoveStep(child);
            }
            if (steps.Remove(step))
            {
                EventHandler<FlowStepEventArgs<RuleStep>> removed = FlowStepRemoved;
                if (removed != null)
                    removed(this, new FlowStepEventArgs<RuleStep>(step));
                OnPropertyChanged("Steps");
            }
        }

        /// <summary>Tells the listeners that a part of the rule changed.</summary>
        public void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler changed = PropertyChanged;
            if (changed != null)
                changed(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The rule as text: its statements and its designer steps joined by "and" (or "or" for
        /// MatchAny statements); with data, each statement shows the value it is on.
        /// </summary>
        public string GetRuleText(FlowStateData data, bool includeDesignerSteps)
        {
            List<string> parts = Statements.Select(s => s.DataName + " " + SplitVerb(s.Verb) + (s.Value == null ? string.Empty : " " + Convert.ToString(s.Value, System.Globalization.CultureInfo.InvariantCulture))
                + (data != null && data.ContainsKey(s.DataName ?? string.Empty) ? " (" + Convert.ToString(data[s.DataName], System.Globalization.CultureInfo.InvariantCulture) + ")" : string.Empty)).ToList();
            RuleStep root = GetRootStep();
            if (includeDesignerSteps && root != null && GetStepsByParentId(root.Id).Any(s => s.IsGroup || s.ToolboxStepId != null))
            {
                parts.Add(root.GetText(this));
            }
            return string.Join(MatchAny ? " or " : " and ", parts);
        }

        private static string SplitVerb(RuleVerb verb)
        {
            return "is " + StringUtils.SplitCamelCaseString(verb.ToString()).ToLowerInvariant();
        }

        /// <summary>Whether the date is in the rule's active range.</summary>
        public bool IsValidPerDates(DateTime date)
        {
            return (!ActiveFrom.HasValue || ActiveFrom.Value.Date <= date) && (!ActiveTo.HasValue || date < ActiveTo.Value.Date.AddDays(1));
        }

        public object GetExtraData(string key)
        {
            object value;
            return key != null && extraData.TryGetValue(key, out value) ? value : null;
        }

        public void SetExtraData(string key, object value)
        {
            extraData[key] = value;
        }

        /// <summary>Whether the rule runs on this date: it is enabled and the date is in its active range.</summary>
        public bool IsEnabledAllRules(FlowStateData data, DateTime date)
        {
            return Enabled && (!ActiveFrom.HasValue || ActiveFrom.Value.Date <= date) && (!ActiveTo.HasValue || date < ActiveTo.Value.Date.AddDays(1));
        }

        public ValidationIssue[] GetValidationIssues()
        {
            return GetRuleBehavior().RunRuleValidation(this);
        }

        public IContextProvider GetDefaultContextProvider()
        {
            return new ReflectionContextProvider(this);
        }

        /// <summary>The outcome (null for missing data) of the statements on the data.</summary>
        internal bool? EvaluateOutcome(IDictionary<string, object> data)
        {
            IEnumerable<bool?> statementResults = Statements.Select(s => s.Evaluate(data));
            RuleStep root = GetRootStep();
            if (root != null && GetStepsByParentId(root.Id).Any(s => s.IsGroup || s.ToolboxStepId != null))
            {
                statementResults = statementResults.Concat(new[] { root.Evaluate(this, data) });
            }
            bool?[] results = statementResults.ToArray();
            if (results.Length == 0)
            {
                return true;
            }
            if (MatchAny)
            {
                return results.Any(r => r == true) ? true : (results.Any(r => r == null) ? (bool?)null : false);
            }
            return results.Any(r => r == false) ? false : (results.Any(r => r == null) ? (bool?)null : true);
        }

        /// <summary>What the rule answers for an outcome: the outcome for a bool rule, else TrueValue or FalseValue.</summary>
        internal object GetValue(bool? outcome)
        {
            Type output = OverrideOutputType;
            if (output == null || output == typeof(bool))
            {
                return outcome;
            }
            return outcome == null ? null : (outcome.Value ? TrueValue : FalseValue);
        }
    }
}
