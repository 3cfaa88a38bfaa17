/*
 * Shared assertions for rule tests: one checks the progress list returned by debug and sampling
 * runs, and the other loads a rule and requires it to have no validation issues.
 */
using System;
using System.Linq;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow.Service.Debugging.DebugData;
using TorveNor.Design.Flow.Service.Debugging.Events;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
	public class RuleTestsHelper
	{
		public static void AssertRuleProgress(RuleProgressDataHolder progressHolder, RuleExecutionResult expectedResult, int expectedNumberOfProgress)
		{
			FrameworkUnitTestAssertion.AssertNotNull(progressHolder, "Progress holder is not returned");
			FrameworkUnitTestAssertion.AssertNotNull(progressHolder.Progress, "Progress holder has no progresses");
			// The count must match exactly, so an extra or missing progress entry fails the test
			// even when the run completes.
			FrameworkUnitTestAssertion.Assert(progressHolder.Progress.Length == expectedNumberOfProgress, "Expected {0} of progress data, but received - {1}", expectedNumberOfProgress, progressHolder.Progress.Length);
			FrameworkUnitTestAssertion.Assert(progressHolder.Progress.Any(p => p is RuleExecutionCompletedProgressData), "No completed progress");
			// Only the first completed entry is compared; the Any check above guarantees that the
			// cast result is not null here.
			RuleExecutionCompletedProgressData completedProgress = progressHolder.Progress.FirstOrDefault(p => (p is RuleExecutionCompletedProgressData)) as RuleExecutionCompletedProgressData;
			FrameworkUnitTestAssertion.Assert(completedProgress.Result == expectedResult, "Expected result - {0}, received - {1}", expectedResult, completedProgress.Result);
		}

		internal static void AssertRuleIsValid(string ruleId)
		{
			// Loads the rule by id, then asks the rule object itself for its validation issues.
			TorveNor.Design.Flow.Rule rule = RuleEngine.LoadRuleByID(ruleId, false, true);
			ValidationIssue[] issues = rule.GetValidationIssues();
			FrameworkUnitTestAssertion.AssertIsEmpty(issues, "{0} validation issues in rule: {1}", issues.Length, ruleId);
		}
	}
}
