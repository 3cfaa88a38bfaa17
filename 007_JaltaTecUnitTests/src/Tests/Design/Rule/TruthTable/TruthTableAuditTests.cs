/*
 * Four tests each start a stored flow by its identifier, then check that running it wrote rule
 * audit rows. Each test counts the audit records of one type before and after the run. It then
 * loads the rows tagged with the shared test folder value and takes the one with the latest
 * execution time. It asserts that rows were added and that the latest row holds the expected rule
 * name and, for phrase audits, the expected verb, values and rendered phrase text. The tests read
 * one shared audit table, so rows from other runs count too.
 */
using System;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Rule.TruthTable
{
    [FrameworkUnitTestCategory("Rule Core")]
    public class TruthTableAuditTests: IUnitTest
    {
        /// <summary>
        /// Both constants are shared by all four tests: audit rows are filtered where the key field
        /// equals this folder value.
        /// </summary>
        private const string TT_AUDIT_FOLDER_ID = "TestTTAuditFolderID";
        private const string TT_AUDIT_KEY_FIELD = "entity_folder_id";
        
        /// <summary>
        /// Runs the first flow and checks that its newest rule audit row names the rule "Run Truth
        /// Table First Outcome".
        /// </summary>
        public void CaptureAuditHistoryTestTT()
        {
            // Baseline count taken before the flow runs, so the later difference shows only rows
            // added in between.
            long initAudit = new ORM<RuleAuditHistory>().GetCount(false);
            FlowExecutionService.Instance.StartFlow(UserContextHolder.GetCurrent(), "0fb5bde5-b522-11e9-9eb1-2016d8b5209f");
            
            long newAudit = new ORM<RuleAuditHistory>().GetCount(true);
            FieldWhereCondition[] whereTestFolder = { new FieldWhereCondition(TT_AUDIT_KEY_FIELD, QueryMatchType.Equals, TT_AUDIT_FOLDER_ID) };
            // The rows are materialized, sorted ascending by execution time, and the last one is
            // taken, which is the newest; with no matching rows LastOrDefault gives null, which
            // the not-null assertion then reports.
            RuleAuditHistory lastAudit = new ORM<RuleAuditHistory>().Fetch(whereTestFolder).ToList().OrderBy(a => a.ExecutionDateTime).LastOrDefault();

            // Passes if any rows were added, for example 10 before and 12 after gives 2; it does
            // not check which flow wrote them.
            FrameworkUnitTestAssertion.Assert(newAudit - initAudit > 0, "Rule Audit not created");
            FrameworkUnitTestAssertion.AssertNotNull(lastAudit, "Rule Audit not loaded");
            FrameworkUnitTestAssertion.Assert(lastAudit.RuleName == "Run Truth Table First Outcome", "error RuleName");

        }
        
        /// <summary>
        /// Same flow as the rule audit test, but checks the phrase-level audit row it leaves
        /// behind.
        /// </summary>
        public void CapturePhraseAuditHistoryTT()
        {
            long initAudit = new ORM<RuleAuditPhraseHistory>().GetCount(false);
            FlowExecutionService.Instance.StartFlow(UserContextHolder.GetCurrent(), "0fb5bde5-b522-11e9-9eb1-2016d8b5209f");
            
            long newAudit = new ORM<RuleAuditPhraseHistory>().GetCount(true);
            FieldWhereCondition[] whereTestFolder = { new FieldWhereCondition(TT_AUDIT_KEY_FIELD, QueryMatchType.Equals, TT_AUDIT_FOLDER_ID) };
            var lastAudit = new ORM<RuleAuditPhraseHistory>().Fetch(whereTestFolder).ToList().OrderBy(a => a.ExecutionDateTime).LastOrDefault();

            FrameworkUnitTestAssertion.Assert(newAudit - initAudit > 0, "Audit History not created");
            FrameworkUnitTestAssertion.AssertNotNull(lastAudit, "Audit History not loaded");
            FrameworkUnitTestAssertion.Assert(lastAudit.VerbName == "Exists", "error VerbName");
            FrameworkUnitTestAssertion.Assert(lastAudit.ValueData == "", "error ValueData");
            FrameworkUnitTestAssertion.Assert(lastAudit.ValueInfo == "", $"error ValueInfo: {lastAudit.ValueInfo}");
            // The expected phrase text is the value's type name, the verb, a value part that is
            // blank here, and the result in brackets.
            FrameworkUnitTestAssertion.Assert(lastAudit.PhraseRuleValueText == "TorveNor.Design.Flow.RuleConstantData Exists  [true]", $"error ValueInfo: {lastAudit.PhraseRuleValueText}");
            FrameworkUnitTestAssertion.Assert(lastAudit.RuleName == "Run Truth Table First Outcome", "error RuleName");

        }
        
        /// <summary>
        /// Runs the second flow and expects its newest rule audit row to name "No Match Outcome".
        /// </summary>
        public void CaptureAuditHistoryTestTTNoMatch()
        {
            long initAudit = new ORM<RuleAuditHistory>().GetCount(false);
            FlowExecutionService.Instance.StartFlow(UserContextHolder.GetCurrent(), "32b18ff2-b51f-11e9-9eb1-2016d8b5209f");
            
            long newAudit = new ORM<RuleAuditHistory>().GetCount(true);
            FieldWhereCondition[] whereTestFolder = { new FieldWhereCondition(TT_AUDIT_KEY_FIELD, QueryMatchType.Equals, TT_AUDIT_FOLDER_ID) };
            RuleAuditHistory lastAudit = new ORM<RuleAuditHistory>().Fetch(whereTestFolder).ToList().OrderBy(a => a.ExecutionDateTime).LastOrDefault();

            FrameworkUnitTestAssertion.Assert(newAudit - initAudit > 0, "Rule Audit not created");
            FrameworkUnitTestAssertion.AssertNotNull(lastAudit, "Rule Audit not loaded");
            FrameworkUnitTestAssertion.Assert(lastAudit.RuleName == "No Match Outcome", "error RuleName");

        }
        
        /// <summary>
        /// Phrase audit check for the second flow, where the recorded value is "1019" and the
        /// phrase result is false.
        /// </summary>
        public void CapturePhraseAuditHistoryTTNoMatch()
        {
            long initAudit = new ORM<RuleAuditPhraseHistory>().GetCount(false);
            FlowExecutionService.Instance.StartFlow(UserContextHolder.GetCurrent(), "32b18ff2-b51f-11e9-9eb1-2016d8b5209f");
            
            long newAudit = new ORM<RuleAuditPhraseHistory>().GetCount(true);
            FieldWhereCondition[] whereTestFolder = { new FieldWhereCondition(TT_AUDIT_KEY_FIELD, QueryMatchType.Equals, TT_AUDIT_FOLDER_ID) };
            var lastAudit = new ORM<RuleAuditPhraseHistory>().Fetch(whereTestFolder).ToList().OrderBy(a => a.ExecutionDateTime).LastOrDefault();

            FrameworkUnitTestAssertion.Assert(newAudit - initAudit > 0, "Audit History not created");
            FrameworkUnitTestAssertion.AssertNotNull(lastAudit, "Audit History not loaded");
            FrameworkUnitTestAssertion.Assert(lastAudit.VerbName == "is", "error VerbName");
            FrameworkUnitTestAssertion.Assert(lastAudit.ValueData == "1019", "error ValueData");
            FrameworkUnitTestAssertion.Assert(lastAudit.ValueInfo == "1019", $"error ValueInfo: {lastAudit.ValueInfo}");
            // The expected text is built from the current year at run time, so the assertion
            // follows whatever year the clock reports.
            FrameworkUnitTestAssertion.Assert(lastAudit.PhraseRuleValueText == $"{DateTime.Now.Year} is 1019 [false]", $"error ValueInfo: {lastAudit.PhraseRuleValueText}");
            FrameworkUnitTestAssertion.Assert(lastAudit.RuleName == "No Match Outcome", "error RuleName");

        }
    }
}
