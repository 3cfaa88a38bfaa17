/*
 * Runs two stored flows through FlowExecutionService and checks that each run writes rule audit
 * records, either rule-level RuleAuditHistory or phrase-level RuleAuditPhraseHistory rows. Each
 * test counts rows of one audit type, starts a flow, counts again, then loads every row whose
 * entity_folder_id equals the shared test folder ID and keeps the one with the latest
 * ExecutionDateTime. The first flow ID is expected to end in the no-match outcome and the second
 * in the first truth-table outcome. The phrase tests also check the verb, value and rendered
 * phrase text of that latest row.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace JaltaTec.UnitTests.Tests.Design.Rule.TruthTable
{
    [FrameworkUnitTestCategory("Rule Core")]
    public class RuleAuditTests : IUnitTest
    {
        /// <summary>
        /// Folder ID that audit rows from the test flows are expected to carry; every test filters
        /// on it so rows from other folders are not picked as the latest.
        /// </summary>
        private const string TT_AUDIT_FOLDER_ID = "TestTTAuditFolderID";
        private const string TT_AUDIT_KEY_FIELD = "entity_folder_id";

        public void CaptureAuditHistoryTestTTNoMatch()
        {
            // Row count before the flow starts; the test only needs the later count to be larger,
            // so one or more new rows pass.
            var historyCount = new ORM<RuleAuditHistory>().GetCount();

            FlowExecutionService.Instance.StartFlow(UserContextHolder.GetCurrent(),
                "74331aba-b522-11e9-9eb1-2016d8b5209f");
            var newHistoryCount = new ORM<RuleAuditHistory>().GetCount(true);
            // Exact match on the entity_folder_id column; the fetched rows are sorted in memory
            // after ToList, so the row with the latest ExecutionDateTime wins, and LastOrDefault
            // yields null when nothing matches, which the null assertion below reports.
            var whereConditions = new[] {new FieldWhereCondition(TT_AUDIT_KEY_FIELD,QueryMatchType.Exact, TT_AUDIT_FOLDER_ID)};
            var lastRuleHistory = new ORM<RuleAuditHistory>().Fetch(whereConditions, int.MaxValue).ToList().OrderBy(a => a.ExecutionDateTime).LastOrDefault();

            FrameworkUnitTestAssertion.Assert(newHistoryCount - historyCount > 0, "Rule Audit not created");
            FrameworkUnitTestAssertion.AssertNotNull(lastRuleHistory, "Rule Audit not loaded");
            // The latest row for the folder must name the no-match rule, tying the audit row to
            // the outcome this flow is expected to reach.
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.RuleName == "No Match Outcome", "error RuleName");
        }
        
        public void CapturePhraseAuditHistoryTTNoMatch()
        {
            var historyCount = new ORM<RuleAuditPhraseHistory>().GetCount();

            FlowExecutionService.Instance.StartFlow(UserContextHolder.GetCurrent(),
                "74331aba-b522-11e9-9eb1-2016d8b5209f");
            // The same count-before, start, count-after pattern as the rule-level test, applied to
            // the phrase-level audit rows.
            var newHistoryCount = new ORM<RuleAuditPhraseHistory>().GetCount(true);
            var whereConditions = new[] {new FieldWhereCondition(TT_AUDIT_KEY_FIELD,QueryMatchType.Exact, TT_AUDIT_FOLDER_ID)};
            var lastRuleHistory = new ORM<RuleAuditPhraseHistory>().Fetch(whereConditions, int.MaxValue).ToList().OrderBy(a => a.ExecutionDateTime).LastOrDefault();

            FrameworkUnitTestAssertion.Assert(newHistoryCount - historyCount > 0, "Audit History not created");
            FrameworkUnitTestAssertion.AssertNotNull(lastRuleHistory, "Audit History not loaded");
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.VerbName == "is", "error VerbName");
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.ValueData == "1019", "error ValueData");
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.ValueInfo == "1019", $"error ValueInfo: {lastRuleHistory.ValueInfo}");
            // Expected phrase text is the current year at run time, then the verb, the value and
            // the evaluated result in brackets; the false result is expected alongside the
            // no-match rule name checked next.
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.PhraseRuleValueText == $"{DateTime.Now.Year} is 1019 [false]", $"error ValueInfo: {lastRuleHistory.PhraseRuleValueText}");
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.RuleName == "No Match Outcome", "error RuleName");
        }
        
        public void CaptureAuditHistoryTestTT()
        {
            var historyCount = new ORM<RuleAuditHistory>().GetCount();

            FlowExecutionService.Instance.StartFlow(UserContextHolder.GetCurrent(),
                "95727bc5-b523-11e9-9eb1-2016d8b5209f");
            // A different flow ID from the no-match tests, expected to reach the first truth-table
            // outcome.
            var newHistoryCount = new ORM<RuleAuditHistory>().GetCount(true);
            var whereConditions = new[] {new FieldWhereCondition(TT_AUDIT_KEY_FIELD,QueryMatchType.Exact, TT_AUDIT_FOLDER_ID)};
            var lastRuleHistory = new ORM<RuleAuditHistory>().Fetch(whereConditions, int.MaxValue).ToList().OrderBy(a => a.ExecutionDateTime).LastOrDefault();

            FrameworkUnitTestAssertion.Assert(newHistoryCount - historyCount > 0, "Rule Audit not created");
            FrameworkUnitTestAssertion.AssertNotNull(lastRuleHistory, "Rule Audit not loaded");
            // The rule name here must be the first outcome, so a row left by the no-match flow
            // would fail only if it were the latest.
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.RuleName == "Run Truth Table First Outcome", "error RuleName");
        }
        
        public void CapturePhraseAuditHistoryTT()
        {
            var historyCount = new ORM<RuleAuditPhraseHistory>().GetCount();

            FlowExecutionService.Instance.StartFlow(UserContextHolder.GetCurrent(),
                "95727bc5-b523-11e9-9eb1-2016d8b5209f");
            var newHistoryCount = new ORM<RuleAuditPhraseHistory>().GetCount(true);
            var whereConditions = new[] {new FieldWhereCondition(TT_AUDIT_KEY_FIELD,QueryMatchType.Exact, TT_AUDIT_FOLDER_ID)};
            var lastRuleHistory = new ORM<RuleAuditPhraseHistory>().Fetch(whereConditions, int.MaxValue).ToList().OrderBy(a => a.ExecutionDateTime).LastOrDefault();

            FrameworkUnitTestAssertion.Assert(newHistoryCount - historyCount > 0, "Audit History not created");
            FrameworkUnitTestAssertion.AssertNotNull(lastRuleHistory, "Audit History not loaded");
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.VerbName == "Exists", "error VerbName");
            // An Exists phrase is expected to carry no value, so both ValueData and ValueInfo must
            // be empty strings, not null.
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.ValueData == "", "error ValueData");
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.ValueInfo == "", $"error ValueInfo: {lastRuleHistory.ValueInfo}");
            // The left side renders as the type name TorveNor.Design.Flow.RuleConstantData, and
            // the two spaces before "[true]" are where the empty value sits in the same verb,
            // value, result layout as the no-match phrase.
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.PhraseRuleValueText == "TorveNor.Design.Flow.RuleConstantData Exists  [true]", $"error ValueInfo: {lastRuleHistory.PhraseRuleValueText}");
            FrameworkUnitTestAssertion.Assert(lastRuleHistory.RuleName == "Run Truth Table First Outcome", "error RuleName");
        }
    }
}
