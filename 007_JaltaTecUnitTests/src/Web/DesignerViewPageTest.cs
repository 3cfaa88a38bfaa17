/*
 * This fixture checks that the designer list on the SimpleFlowTest page can be filtered by a tag.
 * It does so once through the search box and once through the tag filter bar. The test adds the
 * tag to one element registration through TaggingService, runs the browser steps and removes the
 * tag in a finally block. Both filter paths go through VerifyFilterAfter. It captures the filter
 * container, runs the action and waits for the container to go stale. Then it checks that the
 * tagged element is listed and the untagged SimpleFlow element is not.
 */
using System;
using TorveNor.ServiceLayer.Services.Tagging;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.UnitTesting;
using TorveNor.Utilities.FrameworkUnitTests;
using NUnit.Framework;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;
using OpenQA.Selenium.Support.UI;
using JaltaTec.UnitTests.Web.Extenders;
using JaltaTec.UnitTests.Web.ModelUpdate;

namespace JaltaTec.UnitTests.Web
{
	[FrameworkUnitTestCategory("Designer Filter", "Tags")]
	[TestFixture]
	public class DesignerViewPageTest
	{
		/// <summary>
		/// This entity gets the tag and must appear in the filtered list, while
		/// SIMPLEFLOW_ENTITY_ID has no matching tag and must be absent.
		/// </summary>
		private const String ELEMENT_REGISTRATION_TAGS_FLOW_ID = "523684cb-b8ea-11e4-9395-902b34b3ba26";
		private const String SIMPLEFLOW_ENTITY_ID = "7acfb954-a861-11e4-9f9e-005056c00008";
		private string tagName = "Process Dashboard";

		[TestFixtureSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		[Test]
		public void SearchWithTagTest()
		{
			try
			{
				// The tag has to exist before the page loads so that both the search and the tag
				// filter bar can find it.
				TaggingService.Instance.AddTag(new SystemUserContext(), ELEMENT_REGISTRATION_TAGS_FLOW_ID, "TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration", "ElementRegistration", tagName);
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				FolderTreeCommandHandler folderTreeCommandHandler = new FolderTreeCommandHandler(driver);
				folderTreeCommandHandler.Expand("Unit Tests").Expand("UI Testing").Click("SimpleFlowTest").Execute();
				WebElementHelper.DetectLoadingOverlay(waitableDriver, "#loading-overlay");
				WebElementHelper.ClickOnSelectedPage(waitableDriver, driver, "Tiles");
				// The search path passes an afterAction that clicks reset. This lets the second
				// check start from the list as it was before the search.
				VerifyFilterAfter(waitableDriver,
				                  beforeAction: () =>
				                                {
				                                	WebElementHelper.CheckNotification(waitableDriver, driver);
					                                var designerSearchElement = waitableDriver.GetElementByCssSelector("[id^=DesignerSearchText_]:visible");
					                                FrameworkUnitTestAssertion.AssertNotNull(designerSearchElement, "Unable to find Designer Search box on Designer page.");
					                                // The value is set by script rather than by typing.
					                                // tagName is placed inside a single-quoted script
					                                // literal, so it must not contain a single quote.
					                                driver.ExecuteScript($"$('[id^=DesignerSearchText_]:visible').val('{tagName}')");
					                                WebElementHelper.CheckNotification(waitableDriver, driver);
					                                IWebElement searchButton = waitableDriver.GetElementByCssSelector("[id^='DesignerSearchIcon_']");
					                                FrameworkUnitTestAssertion.AssertNotNull(searchButton, "searchButton not found");
					                                searchButton.Click();
					                                // A fixed half-second pause after the click, before
					                                // VerifyFilterAfter starts polling for staleness.
					                                System.Threading.Thread.Sleep(TimeSpan.FromSeconds(.5));
				                                },
				                                afterAction: () =>
				                                             {
				                                             	// click on reset icon
					                                             IWebElement resetButton = waitableDriver.GetElementByCssSelector("[id^='DesignerSearchResetIcon_']");
					                                             FrameworkUnitTestAssertion.AssertNotNull(resetButton, "searchButton not found");
					                                             resetButton.Click();
					                                             System.Threading.Thread.Sleep(TimeSpan.FromSeconds(.5));
				                                             }
					);
				// No afterAction is passed here, so the tag filter stays applied when the test
				// ends.
				VerifyFilterAfter(waitableDriver,
				                  beforeAction: () =>
				                               {
				                               	IWebElement tagFilterBar = driver.FindElementSafe(By.ClassName("DesignerFilterTagContainer"));
				                               	FrameworkUnitTestAssertion.AssertNotNull(tagFilterBar, "tagFilterBar not found");
				                               	// The lookup is scoped to the tag filter bar, so a
				                               	// matching tag attribute elsewhere on the page is
				                               	// not picked up.
				                               	IWebElement designerTag = waitableDriver.GetElementByCssSelector(tagFilterBar, "[tag='Process Dashboard']");
				                               	FrameworkUnitTestAssertion.AssertNotNull(designerTag, "Process Dashboard tag checkbox not found");
				                               	designerTag.Click();
				                               });
			});
			}
			finally
			{
				// Removing the tag in finally happens whether the browser steps pass or throw, so
				// later runs start without the tag.
				TaggingService.Instance.RemoveTag(new SystemUserContext(), ELEMENT_REGISTRATION_TAGS_FLOW_ID, "TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementRegistration", tagName);
			}
		}

		/// <summary>
		/// Takes the filter container before the action runs and waits for it to go stale, meaning
		/// the list was re-rendered. If it never goes stale, the test fails.
		/// </summary>
		private void VerifyFilterAfter(WebDriverWait webDriverWait, Action beforeAction, Action afterAction = null)
		{
			// Captured before beforeAction runs. Only a reference taken from the old render can
			// later report itself as stale.
			IWebElement staleElem = webDriverWait.GetElementByCssSelector("[id^='DesignerFolderFilterElements_']");
			FrameworkUnitTestAssertion.AssertNotNull(staleElem, "designerElement not found");
			if (beforeAction != null) beforeAction();
			bool success = webDriverWait.UntilWithoutTimeout(s => staleElem.IsStale());
			FrameworkUnitTestAssertion.Assert(success, "Designer list was not re-rendered after the filter action");
			if (success)
			{
				// The presence and absence checks run only when the list re-rendered, because a
				// stale-less list would still show the unfiltered items.
				IWebElement transitionResult = webDriverWait.GetElementByCssSelector($".designerItem[entityid='{ELEMENT_REGISTRATION_TAGS_FLOW_ID}']");
				FrameworkUnitTestAssertion.AssertNotNull(transitionResult, "Element with filtered tag not found");
				
				// Absence is asserted as a null result, so the lookup must return null for no
				// match rather than throw.
				IWebElement elementWithoutMarchingTags = webDriverWait.GetElementByCssSelector($".designerItem[entityid='{SIMPLEFLOW_ENTITY_ID}']");
				FrameworkUnitTestAssertion.AssertIsNull(elementWithoutMarchingTags, "Element without filtered tag was found");
			}
			// afterAction runs only after the filtered result has been checked.
			if (afterAction != null) afterAction();
		}
	}
}
