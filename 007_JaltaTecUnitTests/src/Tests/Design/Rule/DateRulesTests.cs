/*
 * Checks date comparisons in two ways. Most tests run a stored rule by ID through the rule
 * execution service with one date input and check the Boolean it returns. Two tests call the date
 * step methods directly, with no service or user context. Each rule test calls the same rule
 * twice, once expecting true and once false, so a rule stuck on one answer fails. Every service
 * call is checked in the same order: the result is not null, the output is a Boolean, then the
 * output has the expected value.
 */
using System;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    /// <summary>
    /// The "Rule Core" category is shared with the other rule test classes here, so the test
    /// framework groups them together.
    /// </summary>
    [FrameworkUnitTestCategory("Rule Core")]
    public class DateRulesTests : IUnitTest
    {
        public void TestInTimespanRule()
        {
            // Takes the current user context, while the multiple-output tests use the root user
            // context; both rule calls in this test run under this one context.
            AbstractUserContext context = UserContextHolder.GetCurrent();
            
            // The date goes in as a single DataPair named DateTime, the same input name every rule
            // test in this class uses. The rule's bounds are not in this code, only the expected
            // answers: the later of the two inputs must come back false.
            DataPair result = RuleExecutionService.Instance.RunRuleWithData(context, "05a3d3f2-7ea1-47c3-861c-9912c92a9776", new DataPair("DateTime", new DateTime(2015, 2, 10)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            // Puts the actual output in the message when it is missing or not a Boolean; the cast
            // on the next line assumes this check held.
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert(!((Boolean)result.OutputValue), "Execution returned wrong value.");
            
			// Same rule with an input five days earlier, which must fall inside the span and
			// return true.
			result = RuleExecutionService.Instance.RunRuleWithData(context, "05a3d3f2-7ea1-47c3-861c-9912c92a9776", new DataPair("DateTime", new DateTime(2015, 2, 5)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert((Boolean)result.OutputValue, "Execution returned wrong value.");
        }

        public void TestIsBetweenRule()
        {
            AbstractUserContext context = UserContextHolder.GetCurrent();

            // This input must fall inside the rule's range and return true; the second call, two
            // days earlier, must fall outside it.
            DataPair result = RuleExecutionService.Instance.RunRuleWithData(context, "3821eb26-ba05-4894-945b-8398d56834f2", new DataPair("DateTime", new DateTime(2015, 2, 3)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert((Boolean)result.OutputValue, "Execution returned wrong value for 2/3/2015.");

            //Outside
            result = RuleExecutionService.Instance.RunRuleWithData(context, "3821eb26-ba05-4894-945b-8398d56834f2", new DataPair("DateTime", new DateTime(2015, 2, 1)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert(!(Boolean)result.OutputValue, "Execution returned wrong value for 2/1/2015.");
        }

        public void DateBetweenStep()
        {
            // Uses the step class directly, so no stored rule, service or user context is
            // involved.
            DateSteps step = new DateSteps();
            // According to the assertion message, the date being tested is the third argument and
            // the first two are the bounds; IsDateBetween in the next test takes the tested date
            // first.
            bool result = step.DayBetween(new DateTime(1990, 1, 1), new DateTime(2000, 1, 1), new DateTime(1995, 1, 1));
            FrameworkUnitTestAssertion.Assert(result, "1/1/1995 shoud be in between 1990 and 2000.");
        }

        public void DateBetweenRuleStep()
        {
            DateSteps step = new DateSteps();
            // Here the tested date comes first, followed by the lower and upper bounds, which is
            // the reverse of DayBetween's order above.
            bool result = step.IsDateBetween(new DateTime(1995, 1, 1), new DateTime(1994, 1, 1), new DateTime(1996, 1, 1));
            FrameworkUnitTestAssertion.Assert(result, "1/1/1995 shoud be in between 1994 and 1996.");
        }

        public void TestGreaterThanRule()
        {
            AbstractUserContext context = UserContextHolder.GetCurrent();

            // The earlier input must give false; the later input in the second call must give
            // true.
            DataPair result = RuleExecutionService.Instance.RunRuleWithData(context, "cd57ac1a-2297-43ab-8b89-43d24c5eb19d", new DataPair("DateTime", new DateTime(2015, 2, 6)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert(!(Boolean)result.OutputValue, "Execution returned wrong value.");

            result = RuleExecutionService.Instance.RunRuleWithData(context, "cd57ac1a-2297-43ab-8b89-43d24c5eb19d", new DataPair("DateTime", new DateTime(2015, 2, 10)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert((Boolean)result.OutputValue, "Execution returned wrong value.");
        }

        public void TestLessThanRule()
        {
            AbstractUserContext context = UserContextHolder.GetCurrent();

            // Uses the same two inputs as the greater-than test with the outcomes swapped: the
            // later date gives false and the earlier one gives true.
            DataPair result = RuleExecutionService.Instance.RunRuleWithData(context, "924c52e8-a299-4dd6-9f95-a92c58e1a5d3", new DataPair("DateTime", new DateTime(2015, 2, 10)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert(!(Boolean)result.OutputValue, "Execution returned wrong value.");

            result = RuleExecutionService.Instance.RunRuleWithData(context, "924c52e8-a299-4dd6-9f95-a92c58e1a5d3", new DataPair("DateTime", new DateTime(2015, 2, 6)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert((Boolean)result.OutputValue, "Execution returned wrong value.");
        }

        public void TestIsNowBetweenRule()
        {
            AbstractUserContext context = UserContextHolder.GetCurrent();

            // The far-future input must give false and the earlier input must give true; the
            // bounds come from the stored rule, not from this code.
            DataPair result = RuleExecutionService.Instance.RunRuleWithData(context, "293a3915-f15c-4ad2-b3a3-76368485037f", new DataPair("DateTime", new DateTime(3115, 2, 4)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert(!(Boolean)result.OutputValue, "Execution returned wrong value.");

            result = RuleExecutionService.Instance.RunRuleWithData(context, "293a3915-f15c-4ad2-b3a3-76368485037f", new DataPair("DateTime", new DateTime(2015, 2, 1)));
            FrameworkUnitTestAssertion.AssertNotNull(result, "Null result received from server.");
            FrameworkUnitTestAssertion.Assert(result.OutputValue != null && result.OutputValue is Boolean, "Non-Boolean result received: '{0}'.", result.OutputValue);
            FrameworkUnitTestAssertion.Assert((Boolean)result.OutputValue, "Execution returned wrong value.");
        }
    }
}
