/*
 * Drives ReverseListStep through its StepStartData input and checks the array it outputs. The test
 * covers an odd-length list of ints, a null input, an empty typed array and a list of
 * reference-type items. Null and empty inputs must both give a non-null, zero-length array. For
 * reference types, the same instances must reappear at mirrored positions.
 */
using System.Collections.Generic;
using TorveNor.Utilities.FrameworkUnitTests;

using TorveNor.Design.Flow.CoreSteps.StandardSteps;

using TorveNor.ServiceLayer;

using NUnit.Framework;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps
{
	[FrameworkUnitTestCategory("Flow Steps")]
	
	public class ListStepsTests : IUnitTest
	{
		/// <summary>
		/// Puts the list under the "Original List" key and reads "New List" from the result cast to
		/// KeyValueDictionary. The `as` cast yields null if the step returns anything other than
		/// object[], which the not-null assertions would then catch.
		/// </summary>
		internal object[] RunReverseListStep(object[] originalList)
		{
			var step = new TorveNor.Design.Flow.CoreSteps.ReverseListStep();
			var stepStartData = new TorveNor.Design.Flow.StepStartData();
			stepStartData.Data["Original List"] = originalList;
			var result = (KeyValueDictionary)step.Run(stepStartData);
			return result["New List"] as object[];
		}

		public void TestListReverseStep()
		{
			var originalList = new object[] { 1, 1, 0, -1, 5 };
			var reversedList = RunReverseListStep(originalList);

			FrameworkUnitTestAssertion.AssertNotNull(reversedList, "Fail: new list should not be null.");
			FrameworkUnitTestAssertion.Assert(reversedList.Length == originalList.Length
				, "Fail: new list length should match original length.");
			// With five items, index 2 is the middle and stays in place, while indices 0 and 4
			// swap; the ints are unboxed before comparing.
			FrameworkUnitTestAssertion.Assert((int)reversedList[0] == (int)originalList[4] && (int)reversedList[2] == (int)originalList[2] &&
				(int)reversedList[4] == (int)originalList[0], "Fail: List was not reversed.");

			reversedList = RunReverseListStep(null);
			FrameworkUnitTestAssertion.AssertNotNull(reversedList, "Fail: new list should not be null for null input.");
			FrameworkUnitTestAssertion.Assert(reversedList.Length == 0, "Fail: new list should be empty for null input.");

			// A List<char>[] can be passed where object[] is expected through array covariance, so
			// this checks an empty array whose element type is not object.
			var emptyArray = new System.Collections.Generic.List<char>[] { };
			reversedList = RunReverseListStep(emptyArray);
			FrameworkUnitTestAssertion.AssertNotNull(reversedList, "Fail: new list should not be null for empty array input.");
			FrameworkUnitTestAssertion.Assert(reversedList.Length == 0, "Fail: new list should be empty for empty array input.");

			originalList = new object[] { new List<int> { 0, 1, 2 }, new List<int> { 3, 4, 5 } };
			reversedList = RunReverseListStep(originalList);
			// == on object compares references, so the step must move the original list instances
			// rather than copies.
			FrameworkUnitTestAssertion.Assert(originalList[0] == reversedList[1], "Fail: Reference type list was not reversed.");
		}
	}
}
