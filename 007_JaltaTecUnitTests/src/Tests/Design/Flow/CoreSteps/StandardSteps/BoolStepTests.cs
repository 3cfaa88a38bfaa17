/*
 * Checks that BoolSteps.ParseBool maps common affirmative strings to true and negative strings to
 * false. Each string is parsed separately and the result is unboxed to bool.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps.StandardSteps
{
	[FrameworkUnitTestCategory("Flow Steps")]
	
	public class BoolStepTests : IUnitTest
	{
		public void ShouldReturnTrue()
		{
			var step = new BoolSteps();
			var trueStrings = new string[] { "1", "T", "Y", "True", "Yes", "Ok" };
			foreach (var item in trueStrings)
			{
				// ParseBool returns an object; the cast throws InvalidCastException if it is not a
				// boolean, which fails the test.
				bool result = (bool)step.ParseBool(item);
				FrameworkUnitTestAssertion.Assert(result == true, "Expected true for '" + item + "'");
			}
		}

		public void ShouldReturnFalse()
		{
			var step = new BoolSteps();
			// "Ok" has no negative counterpart in this list.
			var falseStrings = new string[] { "0", "F", "N", "False", "No" };
			foreach (var item in falseStrings)
			{
				bool result = (bool)step.ParseBool(item);
				FrameworkUnitTestAssertion.Assert(result == false, "Expected false for $'" + item + "'");
			}
		}
	}
}
