/*
 * Checks which template tokens NVelocityMergeStep lists in MergeInputData after its Template is
 * set. RequireBracket switches between counting only ${name} forms and also counting bare $name
 * forms. Each test sets RequireBracket before Template, and only then reads MergeInputData.
 */
using JaltaTec.UnitTests;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;

using TorveNor.Design.Flow.CoreSteps.StandardSteps;


namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps
{
	public class NVelocityMergeStepTest : IUnitTest
	{
		public void TestTokenWithBracket()
		{
			NVelocityMergeStep step = new NVelocityMergeStep();
			step.Template = "this$is the ${only} thing I want";

			// With brackets not required, both "$is" and "${only}" count, giving 2.
			FrameworkUnitTestAssertion.Assert(step.MergeInputData.Length == 2, "should be 2 tokens");
		}
	
		public void TestTokensRequiringBracket()
		{
			NVelocityMergeStep step = new NVelocityMergeStep();
			step.RequireBracket = true;
			
			step.Template = "this$is the ${only} thing I want";

			// With brackets required, the bare "$is" is dropped, leaving only "${only}".
			FrameworkUnitTestAssertion.Assert(step.MergeInputData.Length == 1, "should be 1 tokens");
		}

		public void TestForEachRequiringBracket()
		{
			NVelocityMergeStep step = new NVelocityMergeStep();
			step.RequireBracket = true;
			
			step.Template = "#foreach($val in $list)";

			FrameworkUnitTestAssertion.Assert(step.MergeInputData.Length == 0, "should be 0 tokens");
			
			// The first "${" here is never closed before the next one, and the step is still
			// expected to find exactly one token.
			step.Template = "#foreach(${val in ${list})";

			FrameworkUnitTestAssertion.Assert(step.MergeInputData.Length == 1, "should be 1 tokens");
		}

		public void TestForEach()
		{
			NVelocityMergeStep step = new NVelocityMergeStep();
			step.RequireBracket = false;

			step.Template = "#foreach($val in $list)";

			// Two bare names appear in this foreach, yet the expected count is 1, so the count
			// here is not simply the number of $ names.
			FrameworkUnitTestAssertion.Assert(step.MergeInputData.Length == 1, "should be 1 tokens");
			
			step.Template = "#foreach(${val in ${list})";

			FrameworkUnitTestAssertion.Assert(step.MergeInputData.Length == 1, "should be 1 tokens");
			
			step.Template = "#foreach($val in ${list})";

			FrameworkUnitTestAssertion.Assert(step.MergeInputData.Length == 1, "should be 1 tokens");
		}
	}
}
