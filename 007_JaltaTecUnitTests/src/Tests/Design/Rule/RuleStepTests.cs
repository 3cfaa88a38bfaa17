/*
 * Runs stored rules directly through RuleEngine.RunRule with named DataPair inputs, without a
 * service or user context, and casts the returned object to a string or bool before checking it.
 * One test checks the labels returned for values outside a range. The other probes the between
 * step at and around its boundaries, using each BoundaryIncluding mode.
 */
namespace JaltaTec.UnitTests.Tests.Design.Rule
{
	using System;
	using TorveNor.Design.Flow;
	using TorveNor.ServiceLayer.Services.ContextData;
	using TorveNor.Design.Flow.CoreSteps;
	using TorveNor.Utilities.FrameworkUnitTests;

	[FrameworkUnitTestCategory("Rule Core")]
	public class RuleStepTests : IUnitTest
	{
		/// <summary>
		/// Values far outside the range on either side must each produce a label: 100 gives "More
		/// 20" and -20 gives "Less 10".
		/// </summary>
		public void BeetweenRuleStepWhenBoundariesAreIgnored()
		{
			string ruleId = "bebe1516-b515-11e8-935d-f8633fd1a537";
			Object result =  RuleEngine.RunRule(ruleId, new DataPair("age", 100));
			FrameworkUnitTestAssertion.Assert((String) result == "More 20", "Expected \"More 20\" string");
			result =  RuleEngine.RunRule(ruleId, new DataPair("age", -20));
			FrameworkUnitTestAssertion.Assert((String) result == "Less 10", "Expected \"Less 10\" string");
		}

		public void BetweenRuleStep()
		{
			string ruleId = "3bc0be21-b5c8-11e8-935d-f8633fd1a537";
			// The expected results put the range's low edge at 1 and its high edge at 10: at 1,
			// only Low and Both include the value, at 10 only High and Both do, and None excludes
			// both edges.
			decimal testValue = 1;
			Object result =  RuleEngine.RunRule(ruleId, new DataPair("age", testValue), new DataPair("include", StandardSteps.BoundaryIncluding.Low));
			FrameworkUnitTestAssertion.Assert((bool) result, $"Expected true. Value: {testValue}, Include: Low.");
			result = RuleEngine.RunRule(ruleId, new DataPair("age", testValue), new DataPair("include", StandardSteps.BoundaryIncluding.High));
			FrameworkUnitTestAssertion.Assert(!(bool) result, $"Expected false. Value: {testValue}, Include: Hight.");
			result = RuleEngine.RunRule(ruleId, new DataPair("age", testValue), new DataPair("include", StandardSteps.BoundaryIncluding.Both));
			FrameworkUnitTestAssertion.Assert((bool) result, $"Expected true. Value: {testValue}, Include: Both.");
			result = RuleEngine.RunRule(ruleId, new DataPair("age", testValue), new DataPair("include", StandardSteps.BoundaryIncluding.None));
			FrameworkUnitTestAssertion.Assert(!(bool) result, $"Expected false. Value: {testValue}, Include: None.");

			// Reuses the same rule at the other edge; a value on a boundary is true only when the
			// chosen mode includes that boundary.
			testValue = 10;
			result = RuleEngine.RunRule(ruleId, new DataPair("age", testValue), new DataPair("include", StandardSteps.BoundaryIncluding.Low));
			FrameworkUnitTestAssertion.Assert(!(bool) result, $"Expected false. Value: {testValue}, Include: Low.");
			result = RuleEngine.RunRule(ruleId, new DataPair("age", testValue), new DataPair("include", StandardSteps.BoundaryIncluding.High));
			FrameworkUnitTestAssertion.Assert((bool) result, $"Expected true. Value: {testValue}, Include: Hight.");
			result = RuleEngine.RunRule(ruleId, new DataPair("age", testValue), new DataPair("include", StandardSteps.BoundaryIncluding.Both));
			FrameworkUnitTestAssertion.Assert((bool) result, $"Expected true. Value: {testValue}, Include: Both.");
			result = RuleEngine.RunRule(ruleId, new DataPair("age", testValue), new DataPair("include", StandardSteps.BoundaryIncluding.None));
			FrameworkUnitTestAssertion.Assert(!(bool) result, $"Expected false. Value: {testValue}, Include: None.");

			// These are int literals, unlike the decimal testValue above: 5 lies strictly inside,
			// so even None returns true, while -10 and 20 lie outside and return false.
			result = RuleEngine.RunRule(ruleId, new DataPair("age", 5), new DataPair("include", StandardSteps.BoundaryIncluding.None));
			FrameworkUnitTestAssertion.Assert((bool) result, "Expected true. Value: 5, Include: None.");

			result = RuleEngine.RunRule(ruleId, new DataPair("age", -10), new DataPair("include", StandardSteps.BoundaryIncluding.None));
			FrameworkUnitTestAssertion.Assert(!(bool) result, "Expected false. Value: -10, Include: None.");

			result = RuleEngine.RunRule(ruleId, new DataPair("age", 20), new DataPair("include", StandardSteps.BoundaryIncluding.None));
			FrameworkUnitTestAssertion.Assert(!(bool) result, "Expected false. Value: 20, Include: None.");
		}
	}
}
