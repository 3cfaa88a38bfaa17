/*
 * Expands a tree node by clicking its jstree-icon element. This runs inside
 * WebTestsHelper.DoSafeFromStaling with a 60-second waitable driver.
 */
using TorveNor.Utilities.FrameworkUnitTests;
using OpenQA.Selenium;
using OpenQA.Selenium.Remote;

namespace JaltaTec.UnitTests.Web
{
	public class FolderTreeExpandCommand : AbstractFolderTreeCommand
	{
		#region Constructors

		public FolderTreeExpandCommand(string folderName, RemoteWebDriver driver) : base(folderName, driver) { }

		#endregion

		#region Methods

		public override void Run(IWebElement element)
		{
			WebTestsHelper.DoSafeFromStaling(WebTestsHelper.GetWaitableDriver(Driver, 60), () =>
			{
				// Matching is by class name, so the first descendant with the jstree-icon class
				// inside the node is used.
				var expandButton = element.FindElement(By.ClassName("jstree-icon"));

				// The whole list item is scrolled into view before the icon is clicked. With a
				// null driver this step is skipped.
				if (Driver != null)
					Driver.ExecuteScript("arguments[0].scrollIntoView(true);", element);

				FrameworkUnitTestAssertion.AssertNotNull(expandButton, string.Format("Expand button for Folder with name = {0} not found", FolderName));

				expandButton.Click();
			});
		}
		#endregion

	}
}
