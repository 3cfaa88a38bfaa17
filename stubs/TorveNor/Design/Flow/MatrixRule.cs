// Stand-in for the platform's type TorveNor.Design.Flow.MatrixRule.
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.Utilities;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A matrix rule: rows of conditions, each with a value. It answers the value of the first row
    /// that matches the data (all matching rows' values when OutputArray), else null. Stored (written
    /// with WritableHelper) as the configuration data of its ElementRegistration.
    /// </summary>
    [Writable]
    public class MatrixRule
    {
        [WritableValue]
        private string behaviorType;

        [WritableValue]
        private Dictionary<string, object> extraData = new Dictionary<string, object>();

        [WritableValue]
        private FlowInputDataDescription[] input = new FlowInputDataDescription[0];

        [WritableValue]
        private RuleRow[] rows = new RuleRow[0];

        [WritableValue]
        private bool enabled = true;

        private DefaultMatrixRuleBehavior behavior;

        [WritableValue]
        public string MatrixRuleId { get; set; }

        [WritableValue]
        public string RuleName { get; set; }

        [WritableValue]
        public MatrixRuleType MatrixRuleType { get; set; }

        [WritableValue]
        public DecisionsType OutputType { get; set; }

        [WritableValue]
        public bool OutputArray { get; set; }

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

        public FlowInputDataDescription[] Input
        {
            get { return input; }
            set { input = value ?? new FlowInputDataDescription[0]; }
        }

        public RuleRow[] Rows
        {
            get { return rows; }
            set { rows = value ?? new RuleRow[0]; }
        }

        public ElementRegistration Source { get; set; }

        public string FolderId
        {
            get { return Source == null ? null : Source.EntityFolderID; }
        }

        public DataDescription[] InputData
        {
            get { return GetMatrixRuleBehavior().ProcessInputDeclaration(this, Input.Select(i => i.ToDataDescription()).ToArray()) ?? new DataDescription[0]; }
        }

        public void SetBehaviorType(Type type)
        {
            behaviorType = type == null ? null : type.FullName;
            behavior = null;
            GetMatrixRuleBehavior().OnBehaviorAssigned(this);
        }

        public DefaultMatrixRuleBehavior GetMatrixRuleBehavior()
        {
            if (behavior == null)
            {
                Type type = behaviorType == null ? null : TypeUtilities.FindTypeByFullName(behaviorType, true);
                behavior = type == null ? new DefaultMatrixRuleBehavior() : (DefaultMatrixRuleBehavior)Activator.CreateInstance(type);
            }
            return behavior;
        }

        public string BehaviorTypeName
        {
            get { return behaviorType; }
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

        public bool IsEnabledAllRules(FlowStateData data, DateTime date)
        {
            return Enabled && (!ActiveFrom.HasValue || ActiveFrom.Value.Date <= date) && (!ActiveTo.HasValue || date < ActiveTo.Value.Date.AddDays(1));
        }

        internal object Evaluate(IDictionary<string, object> data)
        {
            if (OutputArray)
            {
                return Rows.Where(r => r.Matches(data)).Select(r => r.Value).ToArray();
            }
            RuleRow row = Rows.FirstOrDefault(r => r.Matches(data));
            return row == null ? null : row.Value;
        }
    }
}
