// Stand-in for the platform's type TorveNor.Design.Flow.CaptureAuditRuleEngineObserver.
using System;
using System.Globalization;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Utilities;

namespace TorveNor.Design.Flow
{
    /// <summary>Records every rule run as a RuleAuditHistory under one audit (id, name, folder).</summary>
    public class CaptureAuditRuleEngineObserver : IRuleEngineObserver
    {
        private readonly string auditId;
        private readonly string auditName;
        private readonly string auditFolderId;
        private readonly bool capturePhrases;

        public CaptureAuditRuleEngineObserver(string auditId, string auditName, string auditFolderId, bool capturePhrases)
        {
            this.auditId = auditId;
            this.auditName = auditName;
            this.auditFolderId = auditFolderId;
            this.capturePhrases = capturePhrases;
        }

        public void RuleRun(Rule rule, DataPair[] data, bool? outcome, object value)
        {
            RuleAuditHistory history = new RuleAuditHistory
            {
                AuditId = auditId,
                AuditName = auditName,
                AuditFolderId = auditFolderId,
                RuleId = rule.Id,
                RuleName = rule.Name,
                Outcome = Convert.ToString(value, CultureInfo.InvariantCulture),
                RunOn = DateUtilities.Now()
            };
            if (capturePhrases)
            {
                history.Phrase = string.Join(rule.MatchAny ? " or " : " and ", rule.Statements.Select(s => s.DataName + " " + s.Verb + " " + s.Value))
                    + " with " + string.Join(", ", (data ?? new DataPair[0]).Select(d => d.Name + " = " + d.OutputValue));
            }
            new ORM<RuleAuditHistory>().Store(history);
        }
    }
}
