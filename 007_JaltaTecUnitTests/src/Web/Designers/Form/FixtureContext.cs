/*
 * Holds per-fixture test resources: a registered local-machine user context and, when exactly one
 * WebDriver capability set is configured, a remote driver with a 60-second wait. Create it through
 * Initialize; Cleanup quits the driver only if one was created.
 */
using TorveNor.ServiceLayer.Utilities;

using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;

using OpenQA.Selenium.Remote;
using JaltaTec.UnitTests.Web;

namespace JaltaTec.UnitTests.Web.Designers.Form
{
	internal class FixtureContext
	{
		private FixtureContext()
		{
			UserContext = UserContextHolder.Register(new LocalMachineUserContext());

			OpenQA.Selenium.ICapabilities[] capabilties = WebTestsHelper.GetWebDriverCapablities();

			// With zero or several capability sets, Driver and Waitable stay null.
			if (capabilties.Length == 1)
			{
				Driver = WebTestsHelper.GetRemoteWebDriver(capabilties[0]);

				Waitable = WebTestsHelper.GetWaitableDriver(Driver, 60);
			}
		}

		internal static FixtureContext Initialize()
		{
			return new FixtureContext();
		}

		internal void Cleanup()
		{
			if (Driver != null)
			{
				Driver.Quit();
			}
		}

		internal AbstractUserContext UserContext { get; private set; }

		internal RemoteWebDriver Driver { get; private set; }

		internal WebDriverWait Waitable { get; private set; }
	}
}
