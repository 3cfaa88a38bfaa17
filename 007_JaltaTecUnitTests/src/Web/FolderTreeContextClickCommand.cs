/*
 * Right-clicks a tree node's jstree anchor. The lookup, scroll and right-click run inside
 * WebTestsHelper.DoSafeFromStaling with a 60-second waitable driver.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
	public class FolderTreeContextClickCommand : AbstractFolderTreeCommand
	{

		#region Constructors

		public FolderTreeContextClickCommand(string folderName, RemoteWebDriver driver) : base(folderName, driver) { }

		#endregion

		#region Methods

		public override void Run(IWebElement element)
		{
			WebTestsHelper.DoSafeFromStaling(WebTestsHelper.GetWaitableDriver(Driver, 60), () =>
			{
				var clickButton = element.FindElement(By.CssSelector("a.jstree-anchor"));

				// The node is scrolled into view first. With a null driver this step is skipped.
				if (Driver != null)
					Driver.ExecuteScript("arguments[0].scrollIntoView(true);", element);

				FrameworkUnitTestAssertion.AssertNotNull(clickButton, string.Format("Click button for Folder with name = {0} not found", FolderName));

				// Actions is used because IWebElement offers only a left Click. Perform sends the
				// built right-click to the browser.
				Actions action = new Actions(Driver);
				action.ContextClick(clickButton).Perform();
			});
		}
		#endregion

	}
}
