/*
 * Selenium UI test for a three-state checkbox editor in the settings property grid. After login it
 * opens System > Settings from the folder tree, waits for the old content to go stale, and then
 * calls FindAndClickThePortalSettings to open Portal Settings and read the editor's image source.
 * If that source is not the blank image, the test clicks the editor, saves, and reopens the
 * settings through the same helper, expecting the blank image. The helper runs twice in one test
 * and looks up report-grid links each time, so those links must be on the page when it is called.
 */
namespace JaltaTec.UnitTests.Web
{
	using TorveNor.Utilities.FrameworkUnitTests;
	using NUnit.Framework;
	using OpenQA.Selenium;
	using OpenQA.Selenium.Remote;
	using OpenQA.Selenium.Support.UI;
	using Extenders;
	using System;
	using System.Web;

	/// <summary>
	/// NullableBool Editor Test
	/// </summary>
	[TestFixture]
	public class NullableBoolEditorTest
	{
		/// <summary>
		/// Setup the Selenium Environment.
		/// </summary>
		[OneTimeSetUp]
		public void Init()
		{
			WebTestsHelper.CheckIfSelenimumIsConfigured();
		}

		/// <summary>
		/// Determines whether [is showing checkbox image].
		/// </summary>
		[Test]
		public void IsShowingCheckboxImage()
		{
			WebTestRunner.LoginUserAndRunTest(driver =>
			{
				WebDriverWait waitableDriver = new WebDriverWait(driver, TimeSpan.FromSeconds(60));
				// Captured before navigating so that the later staleness wait can tell when the
				// old report content has been replaced by the Settings page.
				IWebElement staleReferenceElement = waitableDriver.GetElementByCssSelector("#Page-CNT .reportViewerData", false);
						FolderTreeCommandHandler commandHandler = new FolderTreeCommandHandler(driver);
						commandHandler.Expand("System").Click("Settings").Execute();
						waitableDriver.UntilWithoutTimeout((s) => staleReferenceElement.IsStale());
						string portalSettingsImageSource = this.FindAndClickThePortalSettings(waitableDriver, driver);
						// Only a non-blank starting state is exercised: if the editor already
						// shows the blank image, nothing is clicked and the uncheck path is never
						// asserted.
						if (portalSettingsImageSource != "/decisions/HUI/Content/Images/checkbox-threestates-blank.png")
						{
							IWebElement imgElement = waitableDriver.GetElementByCssSelector("img[id^=tristateBox_]", false);
							FrameworkUnitTestAssertion.AssertNotNull(imgElement, "Missing editor image");
							// One click on the editor image followed by Save is expected to return
							// the value to the blank state, which the second helper call verifies.
							imgElement.Click();
							IWebElement checkButton = waitableDriver.GetElementByCssSelector("input[id^=btnSave_]", false);
							FrameworkUnitTestAssertion.AssertNotNull(checkButton, "Unable to find ok button.");
							checkButton.Click();
							portalSettingsImageSource = this.FindAndClickThePortalSettings(waitableDriver, driver);
							FrameworkUnitTestAssertion.Assert(portalSettingsImageSource == "/decisions/HUI/Content/Images/checkbox-threestates-blank.png", "Uncheck is not working properly.");
						}
					});

		}

		/// <summary>
		/// Finds the and click the portal settings.
		/// </summary>
		/// <param name="waitableDriver">The waitable driver.</param>
		/// <param name="driver">The driver.</param>
		/// <returns></returns>
		private string FindAndClickThePortalSettings(WebDriverWait waitableDriver, RemoteWebDriver driver)
		{

			IWebElement pageCnt = waitableDriver.GetElementByCssSelector("#Page-CNT", false);
			driver.ExecuteScript("$('table[id^=reportGrid_] a').filter(function(){return $.trim($(this).html())=='Hosting Settings'})[0]");
			driver.ExecuteScript("$('table[id^=reportGrid_] a').filter(function(){return $.trim($(this).html())=='Designer Settings'})[0]");
			driver.ExecuteScript("$('table[id^=reportGrid_] a').filter(function(){return $.trim($(this).html())=='CMS Settings'})[0]");
			driver.ExecuteScript("$('table[id^=reportGrid_] a').filter(function(){return $.trim($(this).html())=='Facebook Settings'})[0]");
			// Polls until no dialog overlay div remains. The lambda returns null while the count
			// is non-zero or the driver cannot run script, and returns a marker string once the
			// count is zero, so a non-null result means the overlay has cleared.
			object isOverlayAbsent = waitableDriver.UntilWithoutTimeout<string>((d) =>
			{
				IJavaScriptExecutor javaScript = d as IJavaScriptExecutor;
				if (javaScript != null)
				{
					int count = Convert.ToInt32(javaScript.ExecuteScript("return $('div.ui-dialog-content-overlay').length"));
					if (count != 0)
						return null;
					else
						return "overlayDeleted";
				}
				return null;
			});
			FrameworkUnitTestAssertion.AssertNotNull(isOverlayAbsent, "Unable to click on portal settings link because overlay is present.");
			IWebElement portalSettings = waitableDriver.UntilWithoutTimeout<IWebElement>((d) =>
			{
				IJavaScriptExecutor javaScript = d as IJavaScriptExecutor;
				if (javaScript != null)
				{
					// The filter keeps only report-grid anchors whose trimmed inner HTML is
					// exactly 'Portal Settings'. If there is none, [0] is undefined, the script
					// returns null, and the wait keeps polling.
					IWebElement portalSetting = (IWebElement)javaScript.ExecuteScript("return $('table[id^=reportGrid_] a').filter(function(){return $.trim($(this).html())=='Portal Settings'})[0]");
					
					return portalSetting;
				}
				return null;
			});
			FrameworkUnitTestAssertion.AssertNotNull(portalSettings, "Unable to find portal setting link.");
			portalSettings.Click();
			FrameworkUnitTestAssertion.AssertNotNull(portalSettings, "Portal settings missing");
			IWebElement propGridContainer = waitableDriver.GetElementByCssSelector("#propertyGridContainer", false);
			FrameworkUnitTestAssertion.AssertNotNull(propGridContainer, "propertyGrid element not found");
			IWebElement imgElement = waitableDriver.GetElementByCssSelector(propGridContainer, "img[id^=tristateBox_]", false);
			FrameworkUnitTestAssertion.AssertNotNull(imgElement, "Missing editor image");
			// Scrolled into view before naturalWidth is read. The browser reports 0 for an image
			// that has not loaded, so a positive width means the editor image rendered.
			driver.ExecuteScript("arguments[0].scrollIntoView(true);", imgElement);
			int imageExists = Convert.ToInt32(driver.ExecuteScript("return arguments[0].naturalWidth", imgElement));
			FrameworkUnitTestAssertion.Assert(imageExists > 0, "Image not loaded");
			IWebElement searchBox = waitableDriver.GetElementByCssSelector("input[id^=PropertyGridSearchText_]", false);
			FrameworkUnitTestAssertion.AssertNotNull(searchBox, "Unable to find searchBox.");
			// Filters the property grid by this term. The returned src comes from the first
			// tristate image that the jQuery selector matches, and both callers compare it with
			// the blank image path.
			searchBox.SendKeys("wizard");
			IWebElement searchIcon = waitableDriver.GetElementByCssSelector("input[id^=PropertyGridSearchIcon_]", false);
			string searchImageSearch = waitableDriver.UntilWithoutTimeout<string>((d) =>
			{
				IJavaScriptExecutor javaScript = d as IJavaScriptExecutor;
				if (javaScript != null)
				{
					return (string)javaScript.ExecuteScript("return $('img[id^=tristateBox_]').attr('src')");
				}
				return null;
			});
			return searchImageSearch;
		}

	}
}
