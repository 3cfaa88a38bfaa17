/*
 * Checks that CompareToType matches an int DataDescription against the CLR type that its CanBeNull
 * and IsList flags imply.
 */
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
	public class DataDescriptionTests : IUnitTest
	{
		public void ComparesToType()
		{
			FrameworkUnitTestAssertion.Assert(
				new DataDescription(typeof(int), "dd").CompareToType(typeof(int)),
				"Expects int");
			FrameworkUnitTestAssertion.Assert(
				new DataDescription(typeof(int), "dd")
					{ CanBeNull = true }.CompareToType(typeof(int?)), "Expects int?");
			FrameworkUnitTestAssertion.Assert(
				new DataDescription(typeof(int), "dd")
					{ IsList = true }.CompareToType(typeof(int[])), "Expects int[]");
			// The two flags combine: the elements become int? inside the array, which gives
			// int?[].
			FrameworkUnitTestAssertion.Assert(
				new DataDescription(typeof(int), "dd")
					{ CanBeNull = true, IsList = true }.CompareToType(typeof(int?[])), "Expects int?[]");
		}
	}
}
