/*
 * Left-clicks a tree node's jstree anchor. The lookup, scroll and click all run inside
 * WebTestsHelper.DoSafeFromStaling with a 60-second waitable driver.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
	public class FolderTreeClickCommand : AbstractFolderTreeCommand
	{

		#region Constructors

		public FolderTreeClickCommand(string folderName, RemoteWebDriver driver) : base(folderName, driver) { }

		#endregion

		#region Methods

		public override void Run(IWebElement element)
		{
			WebTestsHelper.DoSafeFromStaling(WebTestsHelper.GetWaitableDriver(Driver, 60), () =>
			{
				// The anchor is searched for only within the list item that the handler found.
				var clickButton = element.FindElement(By.CssSelector("a.jstree-anchor"));

				// The node is scrolled into view before the click. With a null driver this step is
				// skipped, but the click still runs.
				if (Driver != null)
					Driver.ExecuteScript("arguments[0].scrollIntoView(true);", element);

				FrameworkUnitTestAssertion.AssertNotNull(clickButton, string.Format("Click button for Folder with name = {0} not found", FolderName));

				clickButton.Click();
			});
		}
		#endregion

	}
}
