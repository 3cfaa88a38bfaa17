/*
 * Browser-free test stubs for REST, HTTP and POST integration design, where every method only
 * calls FrameworkUnitTestAssertion.AssertTestMissing with the same argument.
 */
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Design.Integration
{
	public class RestIntegration : IUnitTest
	{
		public void CreateRestIntegration()
		{
			FrameworkUnitTestAssertion.AssertTestMissing("jsmith");
		}

		public void TestRestIntegrationInFlow()
		{
			FrameworkUnitTestAssertion.AssertTestMissing("jsmith");
		}

		public void CreateHTTPIntegration()
		{
			FrameworkUnitTestAssertion.AssertTestMissing("jsmith");
		}

		public void CreatePOSTIntegration()
		{
			FrameworkUnitTestAssertion.AssertTestMissing("jsmith");
		}
	}
}
