/*
 * Checks how JsonSteps turns JSON into DynamicDataRow arrays and how it decides whether text is
 * valid JSON. Two tests parse the same three inner arrays. One reads them from under a named
 * property of a wrapping object, the other from a bare top-level array. Both expect inner array n
 * to become row n, with its item m in Field0m. The validity test feeds valid JSON, plain text,
 * null and the empty string, and expects only the first to pass.
 */
using JaltaTec.UnitTests;
using TorveNor.Design.Flow;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.CoreSteps.Json;

namespace JaltaTec.UnitTests.Tests.Design.Flow.CoreSteps
{
	[FrameworkUnitTestCategory("Flow Steps")]

	public class JsonStepTests : IUnitTest
	{
		/// <summary>
		/// The inner arrays hold 2, 2 and 3 items, so rows differ in how many fields they fill. The
		/// property name contains a space and must match the second argument of the call below
		/// exactly.
		/// </summary>
		private const string testArray = "{ \"my array\" : [ [\"a1i1\",\"a1i2\"],[\"a2i1\",\"55\"],[\"a3i1\",\"a3i2\",\"a3i3\"] ] }";

		/// <summary>
		/// Holds the same content as testArray without the wrapping object, so both parse paths
		/// must yield the same rows.
		/// </summary>
		private const string testRawArray = "[ [\"a1i1\",\"a1i2\"],[\"a2i1\",\"55\"],[\"a3i1\",\"a3i2\",\"a3i3\"] ]";
		
		public void TestGetArrayFromArrayProperty()
		{
			DynamicDataRow[] newArray = JsonSteps.GetDynamicDataRowFromJson(testArray, "my array");
						
			FrameworkUnitTestAssertion.Assert(
				(newArray[0].Field01.TextValue == "a1i1"),
				"a1i1 is not correct item for array 1 field 1.");
			FrameworkUnitTestAssertion.Assert(
				(newArray[2].Field03.TextValue == "a3i3"),
				"a3i3 is not correct item for array 3 field 3.");
			// The JSON holds "55" as a quoted string, yet the test reads it through NumberValue,
			// so a row field must also expose a numeric view of numeric text.
			FrameworkUnitTestAssertion.Assert(
				(newArray[1].Field02.NumberValue == 55),
				"55 is not correct item for array 2 field 2.");			
		}

		public void TestGetArrayFromRawArray()
		{
			DynamicDataRow[] newArray = JsonSteps.GetDynamicDataRowFromRawJsonArray(testRawArray);

			FrameworkUnitTestAssertion.Assert(
				(newArray[0].Field01.TextValue == "a1i1"),
				"a1i1 is not correct item for array 1 field 1.");

			FrameworkUnitTestAssertion.Assert(
				(newArray[2].Field03.TextValue == "a3i3"),
				"a3i3 is not correct item for array 3 field 3.");

			FrameworkUnitTestAssertion.Assert(
				(newArray[1].Field02.NumberValue == 55),
				"55 is not correct item for array 2 field 2.");
		}

		public void JsonIsValidStepTest()
		{
			string jsonTextString = "{\"EmailAddress\":\"admin@company.example\" }";
			string age = "Age: 22";
			bool isJsonValid = JsonSteps.TestJsonIsValid(jsonTextString);
			FrameworkUnitTestAssertion.Assert(isJsonValid, "'TestJsonIsValid' step value should be true when passing valid jsonText");

			// "Age: 22" is plain text rather than JSON, so it must give false.
			isJsonValid = JsonSteps.TestJsonIsValid(age);
			FrameworkUnitTestAssertion.Assert(isJsonValid == false, "'TestJsonIsValid' step value should be false when passing invalid Json");

			// Null and empty input must return false; if either call threw, the test would fail
			// instead of reaching its assertion.
			isJsonValid = JsonSteps.TestJsonIsValid(null);
			FrameworkUnitTestAssertion.Assert(isJsonValid == false, "'TestJsonIsValid' step value should be false when passing jsonText as null");

			isJsonValid = JsonSteps.TestJsonIsValid(string.Empty);
			FrameworkUnitTestAssertion.Assert(isJsonValid == false, "'TestJsonIsValid' step value should be false when passing jsonText as empty string");
		}
		
	}
}
