/*
 * Declares an empty IUnitTest class that contains no test methods.
 */
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities {
	public class GeneratedAccessCode : IUnitTest {
	}
}
