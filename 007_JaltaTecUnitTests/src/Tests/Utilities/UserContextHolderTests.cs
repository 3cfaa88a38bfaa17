using System;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class UserContextHolderTests : IUnitTest
    {
		public void Test()
		{
			bool exceptionOccurred = false;

			// Clearing first makes the null check below independent of whatever an earlier test
			// left registered.
			UserContextHolder.Clear();

			FrameworkUnitTestAssertion.Assert(UserContextHolder.GetCurrent() == null, "Fail: Current user context should be null. Received: {0}", UserContextHolder.GetCurrent());

			PasswordCredentialsUserContext userContext = new PasswordCredentialsUserContext();
			userContext.UserID = "admin@example.com";
			userContext.Password = "---xxx";
				
			try
			{
				UserContextHolder.Register(userContext);
			}
			catch(Exception)
			{
				exceptionOccurred = true;
				FrameworkUnitTestAssertion.Assert(!exceptionOccurred, "Fail: Expected no exception. Received: {0}", exceptionOccurred);
			}
			finally
			{
				// Unregistering in finally keeps this context from leaking into later tests, even
				// when Register throws.
				UserContextHolder.UnRegister(userContext);
			}

			// This assertion only runs when no exception occurred, so it always passes; an
			// exception fails the test through the assertion in the catch block.
			if (!exceptionOccurred)
			{
				FrameworkUnitTestAssertion.Assert(!exceptionOccurred, "Fail: Expected true. Received: {0}", exceptionOccurred);
			}
		}
    }
}
