/*
 * Selenium tests of an entity detail page, loaded from a URL whose query names a fixed entity id
 * and entity type. Each test logs in through WebTestRunner, builds the URL with BuildUrl, then
 * calls GetActionContainer to load the page and pick out the actions list under the MenuActions
 * element. One test checks that showactions=false hides that list and that the default shows it.
 * The other clicks the Edit action in the list and expects a property grid with an OK button.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.Remoting.Lifetime;
using JaltaTec.UnitTests.Tests.Design.Integration;
using JaltaTec.UnitTests.Web.Extenders;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;

namespace JaltaTec.UnitTests.Web
{
    [TestFixture()]
    public class ActionAndDescriptionPageTest
    {
		private const string ENTITY_ID_PARAM_NAME = "entityId";

        private const string ENTITY_TYPE_PARAM_NAME = "entityType";

	    private const string ACTION_TYPE_PARAM_NAME = "showactions";

		private const string ENTITY_ID = "TorveNor.ServiceLayer.Services.Portal.PortalSettings__INSTANCE";

	    private const string ENTITY_TYPE_NAME = "TorveNor.ServiceLayer.Services.Portal.PortalSettings";

        [OneTimeSetUp]
        public void Init()
        {
            // Runs once before any test in this fixture, so the Selenium configuration is checked
            // a single time.
            WebTestsHelper.CheckIfSelenimumIsConfigured();
        }

        /// <summary>
        /// Actions detail page should respect showactions=false parameter
        /// </summary>
        [Test]
        public void IsRespectingShowActionsParameter()
        {
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				// The lambda adds showactions=false on top of the entityId and entityType keys
				// that BuildUrl always sets.
				var setNoActionParam = BuildUrl((x) => x[ACTION_TYPE_PARAM_NAME] = "false");
				var actionContainer = GetActionContainer(driver, setNoActionParam);

				// Passes when no reportActions element exists or when it exists but is hidden, so
				// both count as no actions shown.
				FrameworkUnitTestAssertion.Assert(actionContainer == null || !actionContainer.Displayed, "Actions should not be visible for noaction=false parameter");

				// A null callback adds no showactions key, so this checks that the page shows
				// actions by default.
				actionContainer = GetActionContainer(driver, BuildUrl(null));
				FrameworkUnitTestAssertion.AssertNotNull(actionContainer, "Actions should be visible for noaction=true parameter");
			}); 
        }

		[Test]
		public void ExecuteAnAction()
		{
			WebTestRunner.LoginUserAndRunTest((driver) =>
			{
				var actionContainer = GetActionContainer(driver, BuildUrl(null));
				FrameworkUnitTestAssertion.AssertNotNull(actionContainer, "Actions should be visible for noaction=true parameter");

				// jQuery runs in the page and finds the first span under the container's action
				// links whose trimmed inner HTML is exactly 'Edit'. An undefined result comes back
				// as null and fails the next assertion.
				var execEditAction = driver.ExecuteScript("return $(arguments[0]).find('li a span.Action-text-center').filter(function(){return $.trim($(this).html())=='Edit'})[0]", actionContainer) as IWebElement;
				FrameworkUnitTestAssertion.AssertNotNull(execEditAction, "Edit action element not found");

				execEditAction.Click();

				var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// Waits up to 60 seconds for the property grid that the Edit click should open.
				var propertyGridElement = wait.UntilWithoutTimeout(s => s.FindElement(By.Id("propertyGridContainer")));
				FrameworkUnitTestAssertion.AssertNotNull(propertyGridElement, "PropertyGrid element not found");

				var okButton = driver.FindElement(By.CssSelector("input[value='OK']"));
				FrameworkUnitTestAssertion.AssertNotNull(okButton, "ok button element not found");
				okButton.Click();
			});
		}

        /// <summary>
        /// Navigates to the URL and waits up to 60 seconds for the MenuActions element, which must
        /// exist. It then returns the first reportActions descendant. FindElements gives an empty
        /// collection rather than throwing, so FirstOrDefault returns null when the page shows no
        /// actions.
        /// </summary>
        private static IWebElement GetActionContainer(RemoteWebDriver driver, UriBuilder url)
        {
            driver.Navigate().GoToUrl(url.Uri);

            var wait = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
            var menu = wait.UntilWithoutTimeout(d => d.FindElement(By.ClassName("MenuActions")));

            FrameworkUnitTestAssertion.AssertNotNull(menu, "Menu actions div not found");

            var actionContaner = menu.FindElements(By.ClassName("reportActions")).FirstOrDefault();

            return actionContaner;
        }

		/// <summary>
		/// Starts from an empty HttpUtility query collection, whose ToString URL-encodes each key
		/// and value. It sets entityId and entityType, then runs addParams, so the callback can add
		/// keys or overwrite those two. The query goes on DecisionsRemoteReachableUrl plus
		/// "/decisions/H/".
		/// </summary>
		private static UriBuilder BuildUrl(Action<NameValueCollection> addParams = null)
		{
			var queryParams = System.Web.HttpUtility.ParseQueryString(string.Empty);
			queryParams[ENTITY_ID_PARAM_NAME] = ENTITY_ID;
			queryParams[ENTITY_TYPE_PARAM_NAME] = ENTITY_TYPE_NAME;

			if (addParams != null)
				addParams(queryParams);

			var decisionsServerUrl = IntegrationSettings.GetSettings().DecisionsRemoteReachableUrl;
			var uriBuilder = new UriBuilder(decisionsServerUrl + "/decisions/H/") { Query = queryParams.ToString() };

			return uriBuilder;
		}
    }
}
