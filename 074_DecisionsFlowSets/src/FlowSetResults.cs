/*
 * Holds the outcome of running one rule in a flow set: identity, timing, exception details, the
 * path taken, a nullable boolean result and a typed value. AbstractFlowSetReturn carries the
 * shared fields but refuses to save itself. It is persisted by copying its data members by name
 * into a RuleSetResultDetails tagged with a run id. BaseFlowSetRunResult<T> adds the typed
 * payload, reachable both as T and as object through Value.
 */
using TorveNor.Utilities.Data;
using System;
using TorveNor.Data.ORMapper;
using TorveNor.Data;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace Decisions.FlowSets
{
    [Writable]
    [DataContract]
    public abstract class AbstractFlowSetReturn : BaseORMEntity
    {
        [ORMField("rule_id")]
        [WritableValue]
        private string _id;
        
        [ORMField("rule_name")]
        [WritableValue]
        private string _name;
        [ORMField]
        [WritableValue]
        private TimeSpan executionTime;
        [ORMField]
        [WritableValue]
        private bool endedInException;
        [ORMField]
        [WritableValue]
        private string exceptionDetails;
        [ORMField]
        [WritableValue]
        private string executionDetails;
        /// <summary>
        /// The string array goes through the XML-serialized field converter instead of being mapped
        /// as a plain column value.
        /// </summary>
        [ORMField(typeof(ORMXmlSerializedFieldConverter))]
        [WritableValue]
        private string[] attributes;
        [ORMField]
        [WritableValue]
        private string resultPath;
        /// <summary>
        /// Null means no result was recorded; ToStorableData replaces null with the Intercept flag
        /// so the stored record always has a value.
        /// </summary>
        [ORMField]
        [WritableValue]
        private bool? ruleResult;
        [ORMField]
        [WritableValue]
        private bool notRun;
        [ORMField]
        [WritableValue]
        private string path;
        [ORMField]
        [WritableValue]
        private RulesSetRuleType ruleType;
        /// <summary>
        /// Unlike the fields above, its property carries no DataMember attribute; ToStorableData
        /// reads it to fill in a missing rule result.
        /// </summary>
        [ORMField]
        [WritableValue]
        private bool intercept;

        [DataMember]
        public string Id { get => _id; set => _id = value; }
        [DataMember]
        public string Name { get => _name; set => _name = value; }
        [DataMember]
        public RulesSetRuleType RuleType { get => ruleType; set => ruleType = value; }
        [DataMember]
        public TimeSpan ExecutionTime { get => executionTime; set => executionTime = value; }
        [DataMember]
        public string Path { get => path; set => path = value; }
        [DataMember]
        public bool EndedInException { get => endedInException; set => endedInException = value; }
        [DataMember]
        public string ExceptionDetails { get => exceptionDetails; set => exceptionDetails = value; }
        [DataMember]
        public string ExecutionDetails { get => executionDetails; set => executionDetails = value; }
        [DataMember]
        public string[] Attributes { get => attributes; set => attributes = value; }
        [DataMember]
        public string ResultPath { get => resultPath; set => resultPath = value; }
        [DataMember]
        public bool? RuleResult { get => ruleResult; set => ruleResult = value; }
        [DataMember]
        public bool NotRun { get => notRun; set => notRun = value; }

        public abstract Type GetReturnType();
        public abstract object Value
        {
            get;
            set;
        }

        /// <summary>
        /// Any direct save of these entities fails; storage must go through ToStorableData, which
        /// produces a separate RuleSetResultDetails entity.
        /// </summary>
        public override void BeforeSave() => throw new Exception("These objects are not storable besides as rule set returns");

        /// <summary>
        /// Reaches BaseORMEntity.BeforeSave directly, skipping the throwing override, for derived
        /// types that need the base save hook.
        /// </summary>
        protected void BaseBeforeSave()
        {
            base.BeforeSave();
        }

        public bool Intercept { get => intercept; set => intercept = value; }

        /// <summary>
        /// Walks every data member of RuleSetResultDetails and copies the same-named readable
        /// member from this object's runtime type when the target is writable. Members with no
        /// match keep their defaults, so new fields only need matching names on both sides.
        /// </summary>
        public RuleSetResultDetails ToStorableData(string runId)
        {
            RuleSetResultDetails c = new RuleSetResultDetails();
            c.RuleSetRunId = runId;

            var fields = DataUtilities.GetDataMemberAccessorsForClass(c.GetType());
            foreach (var field in fields)
            {
                // A failure on one member, such as a type mismatch in SetValue, skips only that
                // member so the rest of the copy still happens.
                try
                {
                    var myMatch = DataUtilities.GetDataMemberAccessor(this.GetType(), field.Name);
                    if (field.CanWrite && myMatch != null && myMatch.CanRead)
                    {
                        field.SetValue(c, myMatch.GetValue(this));
                    }
                }
                catch
                {
                    //Ok, ignore
                }
            }

            // Example: RuleResult copied as null with Intercept true gives a stored result of
            // true; with Intercept false it gives false. A non-null RuleResult is kept unchanged.
            if (!c.RuleResult.HasValue)
            {
                if (this.Intercept)
                    c.ruleResult = true;
                else
                    c.ruleResult = false;
            }

            return c;
        }
    }

    [Writable]
    [DataContract]
    public abstract class BaseFlowSetRunResult<T> : AbstractFlowSetReturn
    {
        /// <summary>
        /// Starts as default(T): 0 or false for value types, null for string and object.
        /// </summary>
        [WritableValue]
        private T _ruleResultData = default(T);

        [PropertyHidden]
        public override object Value
        {
            get
            {
                return _ruleResultData;
            }
            // The cast throws InvalidCastException when the value is not a T, and unboxing null
            // throws when T is a value type; with T as object any value is accepted.
            set
            {
                _ruleResultData = (T)value;
            }
        }

        /// <summary>
        /// Reports the closed payload type, so callers can know what Value holds without inspecting
        /// it.
        /// </summary>
        public override Type GetReturnType() => typeof(T);

        [DataMember]
        public T RuleResultData { get => _ruleResultData; set => _ruleResultData = value; }

    }
}
