// Stand-in for the platform's type TorveNor.Design.Flow.RuleAuditHistory.
using System;
using TorveNor.Data.ORMapper;

namespace TorveNor.Design.Flow
{
    /// <summary>One rule run recorded for an audit: which audit, which rule, on what, with what answer.</summary>
    [ORMEntity("rule_audit_history")]
    public class RuleAuditHistory : BaseORMEntity
    {
        [ORMPrimaryKeyField]
        private string ruleAuditHistoryId = Guid.NewGuid().ToString();

        [ORMField]
        private string auditId;

        [ORMField]
        private string auditName;

        [ORMField]
        private string auditFolderId;

        [ORMField]
        private string ruleId;

        [ORMField]
        private string ruleName;

        [ORMField]
        private string outcome;

        [ORMField(typeof(TextFieldConverter))]
        private string phrase;

        [ORMField]
        private DateTime runOn;

        public string RuleAuditHistoryId { get { return ruleAuditHistoryId; } set { ruleAuditHistoryId = value; } }

        public string AuditId { get { return auditId; } set { auditId = value; } }

        public string AuditName { get { return auditName; } set { auditName = value; } }

        public string AuditFolderId { get { return auditFolderId; } set { auditFolderId = value; } }

        public string RuleId { get { return ruleId; } set { ruleId = value; } }

        public string RuleName { get { return ruleName; } set { ruleName = value; } }

        /// <summary>The rule's answer as text.</summary>
        public string Outcome { get { return outcome; } set { outcome = value; } }

        /// <summary>The rule's statements and the data they were run on, where phrases are captured.</summary>
        public string Phrase { get { return phrase; } set { phrase = value; } }

        public DateTime RunOn { get { return runOn; } set { runOn = value; } }
    }
}
