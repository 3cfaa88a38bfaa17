/*
 * Holds the outcome of running one rule: its identity, type, attributes, whether it evaluated
 * true, when it ran, any exception text and a user message. Each value sits in a WritableValue
 * field behind a DataMember property, so the same state is tagged for both the Writable scheme and
 * DataContract serialization.
 */
using TorveNor.Design.ConfigurationStorage.Attributes;
using System;
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [DataContract]
    [Writable]
    public class InterceptorRuleResults
    {
        [WritableValue]
        private string ruleId;
        [WritableValue]
        private string ruleName;
        /// <summary>
        /// Has no initializer, so it stays null until assigned.
        /// </summary>
        [WritableValue]
        private string[] ruleAttributes;
        [WritableValue]
        private RuleType ruleType;
        /// <summary>
        /// Exposed as EvaluationResult, not under a matching name.
        /// </summary>
        [WritableValue]
        private bool evaluatedTrue;
        /// <summary>
        /// Holds default(DateTime) until a caller sets WhenRun.
        /// </summary>
        [WritableValue]
        private DateTime whenRun;
        [WritableValue]
        private string exceptionDetails;
        [WritableValue]
        private string userMessage;

        [DataMember]
        public string RuleId { get { return this.ruleId; } set { this.ruleId = value; } }
        [DataMember]
        public string RuleName { get { return this.ruleName; } set { this.ruleName = value; } }
        [DataMember]
        public RuleType RuleType { get { return this.ruleType; } set { this.ruleType = value; } }
        [DataMember]
        public bool EvaluationResult { get { return this.evaluatedTrue; } set { this.evaluatedTrue = value; } }
        [DataMember]
        public DateTime WhenRun { get { return this.whenRun; } set { this.whenRun = value; } }
        [DataMember]
        public string ExceptionDetails { get { return this.exceptionDetails; } set { this.exceptionDetails = value; } }
        [DataMember]
        public string UserMessage { get { return this.userMessage; } set { this.userMessage = value; } }
        [DataMember]
        public string[] RuleAttributes { get { return this.ruleAttributes; } set { this.ruleAttributes = value; } }

        /// <summary>
        /// Derived, not stored: null and empty ExceptionDetails both count as no exception.
        /// </summary>
        public bool HasException { get { return !String.IsNullOrEmpty(ExceptionDetails); } }
    }
}
