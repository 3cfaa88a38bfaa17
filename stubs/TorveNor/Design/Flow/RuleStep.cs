// Stand-in for the platform's type TorveNor.Design.Flow.RuleStep.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities.Data;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A step of a rule built in the rule designer: a group (all or any of its child steps must
    /// hold; the root group has no parent) or a condition on the data at AnchorDataPath, made by
    /// a toolbox step ("equals:is", "greaterthan:is greater than", ...) whose "Value" input gets
    /// its value from the step's input mapping. EvaluateWithNot turns the step's answer round.
    /// </summary>
    [Writable]
    public class RuleStep
    {
        /// <summary>The condition steps of the toolbox ("Common" category): id, comparison, and whether it takes a Value.</summary>
        private static readonly Dictionary<string, Tuple<RuleVerb, bool>> toolbox = new Dictionary<string, Tuple<RuleVerb, bool>>(StringComparer.OrdinalIgnoreCase)
        {
            { "equals:is", Tuple.Create(RuleVerb.Equals, true) },
            { "notequals:is not", Tuple.Create(RuleVerb.NotEquals, true) },
            { "greaterthan:is greater than", Tuple.Create(RuleVerb.GreaterThan, true) },
            { "greaterthanorequal:is greater than or equal to", Tuple.Create(RuleVerb.GreaterThanOrEqual, true) },
            { "lessthan:is less than", Tuple.Create(RuleVerb.LessThan, true) },
            { "lessthanorequal:is less than or equal to", Tuple.Create(RuleVerb.LessThanOrEqual, true) },
            { "contains:contains", Tuple.Create(RuleVerb.Contains, true) },
            { "startswith:starts with", Tuple.Create(RuleVerb.StartsWith, true) },
            { "istrue:is true", Tuple.Create(RuleVerb.IsTrue, false) },
            { "isfalse:is false", Tuple.Create(RuleVerb.IsFalse, false) },
            { "isnull:is null", Tuple.Create(RuleVerb.IsNull, false) },
            { "isnotnull:is not null", Tuple.Create(RuleVerb.IsNotNull, false) }
        };

        public const string VALUE_INPUT = "Value";

        public RuleStep()
        {
            Id = Guid.NewGuid().ToString();
            InputMapping = new IInputMapping[0];
        }

        [WritableValue]
        public string Id { get; set; }

        /// <summary>The group the step is in; null for the root group.</summary>
        [WritableValue]
        public string ParentGroupId { get; set; }

        [WritableValue]
        public bool IsGroup { get; set; }

        /// <summary>For a group: one child that holds is enough (else all must).</summary>
        [WritableValue]
        public bool MatchAny { get; set; }

        [WritableValue]
        public bool EvaluateWithNot { get; set; }

        /// <summary>The path of the data the condition is on ("Order.Total").</summary>
        [WritableValue]
        public string AnchorDataPath { get; set; }

        [WritableValue]
        public string[] ToolboxNodes { get; set; }

        /// <summary>The toolbox step that makes the condition, or null while it is not chosen.</summary>
        [WritableValue]
        public string ToolboxStepId { get; set; }

        [WritableValue]
        public IInputMapping[] InputMapping { get; set; }

        /// <summary>Whether the toolbox knows the step id.</summary>
        public static bool IsToolboxStep(string toolboxStepId)
        {
            return toolboxStepId != null && toolbox.ContainsKey(toolboxStepId);
        }

        /// <summary>The inputs of the condition: Value, where its comparison takes one.</summary>
        public DataDescription[] InputData
        {
            get
            {
                Tuple<RuleVerb, bool> step;
                return !IsGroup && ToolboxStepId != null && toolbox.TryGetValue(ToolboxStepId, out step) && step.Item2
                    ? new[] { new DataDescription(typeof(object), VALUE_INPUT) }
                    : new DataDescription[0];
            }
        }

        /// <summary>
        /// True or false for the data, null where the anchored data is missing; a group answers
        /// for its children (steps not set yet do not count), a condition for its comparison.
        /// </summary>
        public bool? Evaluate(Rule rule, IDictionary<string, object> data)
        {
            bool? result;
            if (IsGroup)
            {
                bool?[] results = rule.GetStepsByParentId(Id).Where(s => s.IsGroup || s.ToolboxStepId != null).Select(s => s.Evaluate(rule, data)).ToArray();
                if (results.Length == 0)
                    result = true;
                else if (MatchAny)
                    result = results.Any(r => r == true) ? true : (results.Any(r => r == null) ? (bool?)null : false);
                else
                    result = results.Any(r => r == false) ? false : (results.Any(r => r == null) ? (bool?)null : true);
            }
            else
            {
                Tuple<RuleVerb, bool> step;
                if (ToolboxStepId == null || !toolbox.TryGetValue(ToolboxStepId, out step))
                    throw new InvalidOperationException("Rule step " + Id + " has no condition");
                Dictionary<string, object> anchored = new Dictionary<string, object>();
                object actual;
                if (TryGetAnchoredValue(data, out actual))
                    anchored["value"] = actual;
                result = new RuleStatement("value", step.Item1, step.Item2 ? GetInputValue(data) : null).Evaluate(anchored);
            }
            return EvaluateWithNot && result.HasValue ? !result.Value : result;
        }

        private bool TryGetAnchoredValue(IDictionary<string, object> data, out object value)
        {
            if (data.TryGetValue(AnchorDataPath ?? string.Empty, out value))
                return true;
            return DataUtilities.TryGetValue(data.Select(d => new DataPair(d.Key, d.Value)).ToArray(), AnchorDataPath, out value);
        }

        private object GetInputValue(IDictionary<string, object> data)
        {
            IInputMapping mapping = (InputMapping ?? new IInputMapping[0]).FirstOrDefault(m => m != null && m.InputDataName == VALUE_INPUT);
            return mapping == null ? null : mapping.GetValue(new FlowStateData(data));
        }

        /// <summary>The step as text: "Amount is greater than 1000", a group's children joined by and/or.</summary>
        public string GetText(Rule rule)
        {
            string text;
            if (IsGroup)
            {
                string[] children = rule.GetStepsByParentId(Id).Where(s => s.IsGroup || s.ToolboxStepId != null).Select(s => s.GetText(rule)).ToArray();
                text = children.Length == 1 ? children[0] : "(" + string.Join(MatchAny ? " or " : " and ", children) + ")";
            }
            else
            {
                string verb = ToolboxStepId == null ? "[not set]" : ToolboxStepId.Substring(ToolboxStepId.IndexOf(':') + 1);
                IInputMapping mapping = (InputMapping ?? new IInputMapping[0]).FirstOrDefault(m => m != null && m.InputDataName == VALUE_INPUT);
                text = AnchorDataPath + " " + verb + (mapping == null ? string.Empty : " " + Convert.ToString(mapping, CultureInfo.InvariantCulture));
            }
            return EvaluateWithNot ? "not " + text : text;
        }
    }
}
